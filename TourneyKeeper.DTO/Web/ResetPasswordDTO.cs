/*
 * Carries a single email address string.
 */
namespace TourneyKeeper.DTO.Web
{
    public class ResetPasswordDTO
    {
        public string Email { get; set; }
    }
}
