namespace TourneyKeeper.DTO.App
{
    // Model for retrieving the token specified for the app
    public class VerifyLoginDTO : BaseDTO
    {
        public string Token { get; set; }

        #region Overrides
        /// <summary>
        /// Returns the login token, or empty text when none is set.
        /// </summary>
        public override string Describe() => Token ?? "";
        #endregion
    }
}
