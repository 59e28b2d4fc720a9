/*
 * Invokes the program's entry point with button names as arguments, captures console output and
 * compares it line by line with the intro timeline plus what each case expects.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TitleSceneTests
{
    /// <summary>
    /// Printed before any button is handled.
    /// </summary>
    static readonly string[] Intro =
    {
        "0s black block hidden", "0s exit dialog hidden", "0s main menu hidden", "0s subtitles hidden",
        "0s static hidden", "0s main menu hidden", "0s decal hidden",
        "4s static shown", "4s plays static", "5s static hidden", "5s decal shown",
        "8s static shown", "8s decal hidden", "8s plays static",
        "9s static hidden", "9s main menu shown", "9s intro destroyed"
    };

    [Theory]
    [InlineData("")]
    [InlineData("ExitGame doNotExitGame", "9s main menu hidden", "9s exit dialog shown", "9s main menu shown", "9s exit dialog hidden")]
    [InlineData("ExitGame yesExitGame", "9s main menu hidden", "9s exit dialog shown", "9s quit")]
    [InlineData("beginGame", "9s black block shown", "9s main menu hidden", "10s plays door", "14s plays voice",
        "14s subtitles shown", "20s subtitles hidden", "21s loads Level_1")]
    public void PrintsTheTimeline(string buttons, params string[] expected)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Time.time is static, so each case resets it to start at 0s.
        Time.time = 0;
        // An empty buttons string splits to an empty array, so that case expects only the intro.
        typeof(startScript).Assembly.EntryPoint.Invoke(null, new object[] { buttons.Split(' ', StringSplitOptions.RemoveEmptyEntries) });
        Assert.Equal(Intro.Concat(expected), output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));
    }
}
