/*
 * Holds an array of games; Describe always returns an empty string.
 */
namespace TourneyKeeper.DTO.App
{
    public class GamesResponseDTO : BaseDTO
    {
        public GameDTO[] Games { get; set; }

        #region Overrides
        public override string Describe() => "";
        #endregion
    }
}
