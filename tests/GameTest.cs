/*
 * Drives Player with key strings and checks its status line for spawning, steering, catching,
 * losing and restarting.
 */
using Xunit;

public class GameTest
{
    [Fact]
    public void Spawning()
    {
        Player.Load();
        Assert.EndsWith("falling Uva Uva Bomb", Player.Play(new string('x', 32)));
    }

    [Fact]
    public void Steering()
    {
        Player.Load();
        Assert.StartsWith("speed -5,", Player.Play("a"));
    }

    [Fact]
    public void CatchingLosingAndRestarting()
    {
        Player.Load();
        Assert.Contains("grapes 1, lives 3", Player.Play(new string('x', 11) + "c"));
        // Each round catches the newest falling object, then idles 30 frames; three rounds bring
        // lives to 0.
        string bomb = "c" + new string('x', 30);
        Assert.EndsWith("lives 0, falling Uva Uva, game over", Player.Play(new string('x', 21) + bomb + bomb + bomb));
        Assert.Equal("speed 0, grapes 0, lives 3, falling", Player.Play("r"));
    }
}
