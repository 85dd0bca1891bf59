/*
 * Groups a tournament id with a player's id and name.
 */
namespace TourneyKeeper.DTO.Web
{
    public class AddPlayerDTO
    {
        public int TournamentId { get; set; }
        public int PlayerId { get; set; }
        public string PlayerName { get; set; }
    }
}
