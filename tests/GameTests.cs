/*
 * Runs Host.Main on scripted input by redirecting the console, and returns the output split into
 * lines: one state line per command, after any lines the scripts print during it. Each Play starts
 * again in the Menu scene, since Main loads it first, and most checks read the last line with
 * [^1].
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    static string[] Play(params string[] commands)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(string.Join("\n", commands)));
        Host.Main();
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void Steer()
    {
        Assert.Contains("player 5.00 2.50 turn 15.0", Play("GoToGame", "1 D", "0.5 UpArrow A RightArrow", "1")[^1]);
    }

    [Fact]
    public void Lives()
    {
        string[] lines = Play("GoToGame", "hit", "hit", "hit", "0");
        // The indices count the lines scripts print between state lines, so printing more or less
        // on the third hit shifts them.
        Assert.Equal("0", lines[5]);
        Assert.Contains("player -19.72 5.11 turn 0.0 lives 3", lines[7]);
    }

    [Fact]
    public void Hearts()
    {
        Assert.Contains("hearts 1 ", Play("GoToGame", "hit", "hit", "0")[^1]);
    }

    [Fact]
    public void Healing()
    {
        Assert.Contains("lives 3", Play("GoToGame", "hit", "hit", "heal")[^1]);
    }

    [Fact]
    public void Camera()
    {
        Assert.Contains("camera -10.00 10.00 -10.00 size 5", Play("GoToGame", "2 W A")[^1]);
    }

    [Fact]
    public void Goal()
    {
        string[] lines = Play("GoToGame", "goal", "1 D");
        Assert.EndsWith("False", lines[0]);
        Assert.EndsWith("True", lines[1]);
        Assert.Contains("camera 23.20 6.83 -10.00 size 31", lines[2]);
    }

    [Fact]
    public void MenuButtons()
    {
        string[] lines = Play("TestFunctie", "GoToGame", "restart", "QuitGame", "GoToGame");
        Assert.Equal("de knop werkt", lines[0]);
        Assert.StartsWith("Game", lines[2]);
        // QuitGame prints quit and its state, then the loop stops, so the last GoToGame is never
        // read and produces no line.
        Assert.Equal(new[] { "Menu", "quit", "Menu" }, lines[3..]);
    }
}
