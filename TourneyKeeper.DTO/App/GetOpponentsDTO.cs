/*
 * Carries a player token; Describe returns it, or falls back to an empty string when it is null.
 */
namespace TourneyKeeper.DTO.App
{
    public class GetOpponentsDTO : BaseDTO
    {
        public string PlayerToken { get; set; }

        #region Overrides
        public override string Describe() => PlayerToken ?? "";
        #endregion
    }
}
