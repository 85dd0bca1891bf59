/*
 * Pairs an integer id with an organizer name string.
 */
namespace TourneyKeeper.DTO.Web
{
    public class OrganizerData
    {
        public int Id { get; set; }
        public string OrganizerName { get; set; }
    }
}
