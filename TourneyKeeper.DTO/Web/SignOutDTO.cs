/*
 * Pairs a tournament id with a player id.
 */
namespace TourneyKeeper.DTO.Web
{
    public class SignOutDTO
    {
        public int TournamentId { get; set; }
        public int PlayerId { get; set; }
    }
}
