using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    // The last line that the program prints for these keys.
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
        return output.ToString().Split('\n')[^2];
    }

    [Theory]
    [InlineData("a.a.a.a.", 0, "", "Player -3 0.96 ")]
    [InlineData("d.d.d.d.", 0, "", "Player 2 0.96 ")]
    [InlineData("", 165, "", "GameMaster 0 0   Camera 0 3.04 ")]
    [InlineData("", 169, "", "Coins:0  TimeTotal 0 0 Time:")]
    [InlineData("d", 93, "", "Coins:1")]
    [InlineData("", 169, " .", "Camera 0 -4.88 ")]
    public void Shows(string keys, int frames, string then, string shown)
    {
        Assert.Contains(shown, Play(keys + new string('.', frames) + then));
    }

    [Fact]
    public void CoinSpins()
    {
        Play(".");
        Assert.NotEqual(default, SceneManager.objects.Find(o => o.name == "Coin").transform.eulerAngles);
    }
}
