/*
 * Pairs a name string with an integer count.
 */
namespace TourneyKeeper.DTO.Web
{
    public class CodexCountDTO
    {
        public string Name { get; set; }
        public  int Count { get; set; }
    }
}
