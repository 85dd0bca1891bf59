/*
 * Carries a token; Describe returns that token, or an empty string when it is null.
 */
namespace TourneyKeeper.DTO.App
{
    public class GamesDTO : BaseDTO
    {
        public string Token { get; set; }

        #region Overrides
        public override string Describe() => Token ?? "";
        #endregion
    }
}
