/*
 * xUnit tests drive UICommunicator the way the player would, through SendMessage on its
 * GameObject. They check either GameManager and Time state or the Java calls the stub prints to
 * the console. Each test's constructor points the console at a fresh buffer, so every assertion on
 * output sees only that test's calls, while the communicator is created once and then reused.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// 脚本有静态状态，所有测试都在这一个类里
public class Tests
{
    private StringWriter output = new StringWriter();
    private GameObject game;
    public Tests()
    {
        Console.SetOut(output);
        // The instance is static and outlives each Tests object, so making a new one per test
        // would only add GameObjects whose communicator is not the stored one.
        if (UICommunicator.instance == null) new GameObject().AddComponent<UICommunicator>();
        game = UICommunicator.instance.gameObject;
    }
    [Fact]
    public void SystemCallerCallsJava()
    {
        SystemCaller.Instance.DisplayAD("4");
        Assert.Contains("currentActivity.DisplayAD(4)", output.ToString());
        SystemCaller.Instance.QuitGame();
        Assert.Contains("currentActivity.QuitGame()", output.ToString());
    }
    [Fact]
    public void SecondCommunicatorKeepsFirst()
    {
        var first = UICommunicator.instance;
        new GameObject().AddComponent<UICommunicator>();
        Assert.Same(first, UICommunicator.instance);
    }
    [Fact]
    public void OnlyAward4UnlocksAllStars()
    {
        // Award 3 goes first to show a non-4 code leaves AllStars false, since nothing resets it
        // afterwards.
        game.SendMessage("ADAward", "3");
        Assert.False(GameManager.Instance.AllStars);
        game.SendMessage("ADAward", "4");
        Assert.True(GameManager.Instance.AllStars);
    }
    [Fact]
    public void BackKeyQuits()
    {
        Input.keyDown = KeyCode.None;
        game.SendMessage("Update");
        Assert.DoesNotContain("QuitGame", output.ToString());
        Input.keyDown = KeyCode.Escape;
        game.SendMessage("Update");
        Assert.Contains("currentActivity.QuitGame()", output.ToString());
    }
    [Fact]
    public void PauseAndContinueSetTimeScale()
    {
        game.SendMessage("GamePause", "");
        Assert.Equal(0, Time.timeScale);
        game.SendMessage("GameContinue", "");
        Assert.Equal(1, Time.timeScale);
    }
}
