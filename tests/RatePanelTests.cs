/*
 * Checks when the rate panel shows its container and how each answer hides it. Launch builds a
 * panel the way the game does: it sets the saved launch count, adds a hidden container and sends
 * Start. RatePanel keeps a private static latered field and a saved "rate" flag that outlive each
 * panel, so the constructor clears both before every test.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RatePanelTests
{
    public RatePanelTests()
    {
        // Reflection is needed because the field is private and static.
        typeof(RatePanel).GetField("latered", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        PlayerPrefsX.SetBool("rate", false);
    }

    static RatePanel Launch(int count)
    {
        PlayerPrefs.SetInt("count", count);
        var panel = new GameObject("RatePanel").AddComponent<RatePanel>();
        panel.container = new GameObject("Container");
        panel.container.SetActive(false);
        panel.gameObject.SendMessage("Start");
        return panel;
    }

    [Fact]
    public void AsksFromSecondLaunch()
    {
        Assert.False(Launch(1).container.activeSelf);
        Assert.True(Launch(2).container.activeSelf);
    }

    [Fact]
    public void LaterHidesUntilRestart()
    {
        var panel = Launch(2);
        panel.Later();
        Assert.False(panel.container.activeSelf);
        // Count 3 would otherwise show the panel, so this shows that Later holds across new panels
        // until the static field is reset.
        Assert.False(Launch(3).container.activeSelf);
    }

    [Theory]
    [InlineData("Never", "")]
    [InlineData("Rate", "Opening " + Constants.STORE_LINK)]
    public void AnswerHidesForGood(string answer, string opened)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var panel = Launch(2);
        // SendMessage calls Never or Rate by name, the same way the start program sends typed
        // words.
        panel.gameObject.SendMessage(answer);
        Assert.False(panel.container.activeSelf);
        // Never prints nothing and Rate prints the stub's Opening line, so the trimmed output is
        // either empty or that line.
        Assert.Equal(opened, output.ToString().Trim());
        // A later launch stays hidden, so the answer is saved rather than kept only on this panel.
        Assert.False(Launch(3).container.activeSelf);
    }
}
