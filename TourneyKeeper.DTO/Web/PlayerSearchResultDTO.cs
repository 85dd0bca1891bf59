/*
 * Pairs a player id with a player name.
 */
namespace TourneyKeeper.DTO.Web
{
    public class PlayerSearchResultDTO
    {
        public int PlayerId { get; set; }
        public string PlayerName { get; set; }
    }
}
