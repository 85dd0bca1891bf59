/*
 * Links a tournament player id to four optional ids and an army string.
 */
namespace TourneyKeeper.DTO.Web
{
    public class PlayerArmyDetailsDTO
    {
        public int TournamentPlayerId { get; set; }
        /// <summary>
        /// The explicit null initializers match the C# defaults, so unset values stay null.
        /// </summary>
        public int? PrimaryId { get; set; } = null;
        public int? SecondaryId { get; set; } = null;
        public int? TertiaryId { get; set; } = null;
        public int? QuaternaryId { get; set; } = null;
        public string Army { get; set; } = null;
    }
}
