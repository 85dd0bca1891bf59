/*
 * Pairs an integer id with a name string.
 */
namespace TourneyKeeper.DTO.Web
{
    public class CodexDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
