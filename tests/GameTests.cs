/*
 * Runs the whole program with keys fed through stdin, one character per 0.02-second frame, and
 * checks the last printed line or the scene's objects. Play first resets GameMaster's statics and
 * the shared object list, since static state outlives each test.
 */
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    // The program's last line for these keys.
    static string Play(string keys)
    {
        GameMaster.CoinTotal = 0;
        GameMaster.LvlCompStatus = "";
        GameMaster.zVelAdj = 1;
        SceneManager.objects.Clear();
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(keys));
        Example.Main();
        // The output ends with a newline, so [^2] is the last printed line, not the empty string
        // after it.
        return output.ToString().Split('\n')[^2];
    }

    [Theory]
    [InlineData("a.a.a.a.", 0, "", 0, "Player -3 0.96 ")]
    [InlineData("d.d.d.d.", 0, "", 0, "Player 2 0.96 ")]
    [InlineData("", 165, "", 0, "GameMaster 0 0   Camera 0 3.04 ")]
    [InlineData("", 169, "", 0, "Coins:0")]
    [InlineData("", 169, " ", 1, "Camera 0 -4.88 ")]
    [InlineData("d", 93, " d", 93, "Coins:1  TimeTotal 0 0 Time:1.8")]
    public void Shows(string keys, int frames, string then, int after, string shown)
    {
        Assert.Contains(shown, Play(keys + new string('.', frames) + then + new string('.', after)));
    }

    [Fact]
    public void SlideIsOneLane()
    {
        Play(".");
        SceneManager.Frame(0.03f, UnityEngine.KeyCode.D);
        SceneManager.Frame(0.03f, 0);
        // Index 1 is the Player in Level1's creation order.
        Assert.Equal(1, SceneManager.objects[1].transform.position.x);
    }

    [Fact]
    public void CoinSpins()
    {
        Play(".");
        Assert.NotEqual(default, SceneManager.objects[3].transform.eulerAngles);
    }
}
