/*
 * Checks that the app messages give their token from Describe, give an empty string when no token
 * is set, and that a GamesResponseDTO describes itself as empty even when it holds games.
 */
using TourneyKeeper.DTO.App;
using Xunit;

namespace TourneyKeeper.Tests
{
    public class AppMessagesTests
    {
        [Fact]
        public void AppMessagesDescribeThemselves()
        {
            Assert.Equal("game-token", new GamesDTO { Token = "game-token" }.Describe());
            // An unset token is described as an empty string, not null.
            Assert.Equal("", new GamesDTO().Describe());
            Assert.Equal("player-token", new GetOpponentsDTO { PlayerToken = "player-token" }.Describe());
            Assert.Equal("", new GetOpponentsDTO().Describe());
            Assert.Equal("login-token", new VerifyLoginDTO { Token = "login-token" }.Describe());
            Assert.Equal("", new VerifyLoginDTO().Describe());
            Assert.Equal("", new GamesResponseDTO { Games = new[] { new GameDTO(), new GameDTO() } }.Describe());
        }
    }
}
