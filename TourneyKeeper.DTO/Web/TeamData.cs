/*
 * Holds only a round number as an integer.
 */
namespace TourneyKeeper.DTO.Web
{
    public class TeamData
    {
        public int Round { get; set; }
    }
}
