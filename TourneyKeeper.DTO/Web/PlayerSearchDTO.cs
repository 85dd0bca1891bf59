/*
 * Pairs a tournament id with a search string.
 */
namespace TourneyKeeper.DTO.Web
{
    public class PlayerSearchDTO
    {
        public int TournamentId { get; set; }
        public string SearchString { get; set; }
    }
}
