namespace TourneyKeeper.DTO.App
{
    /// <summary>
    /// One game in a GamesResponseDTO.
    /// </summary>
    public class GameDTO
    {
    }
}
