/*
 * Checks the Facebook buttons by capturing what they write to the console: the brag must report
 * the loader's level and the board's stars, and the invite must log its link.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
    static string Logged(Action press)
    {
        var log = new StringWriter();
        Console.SetOut(log);
        press();
        return log.ToString();
    }

    [Fact]
    public void ShareBragTellsStarsAndLevel()
    {
        new GameObject("LevelLoader").AddComponent<LevelLoader>().level = 7;
        // No Board exists yet at this point, so the brag is expected to report 0 stars.
        Assert.Contains("I earned 0 stars when completing level 7 ", Logged(FBShare.ShareBrag));
        new GameObject("Board").AddComponent<Board>().star = 3;
        Assert.Contains("I earned 3 stars when completing level 7 ", Logged(FBShare.ShareBrag));
    }

    [Fact]
    public void AppInviteLogsItsLink()
    {
        Assert.Contains("/sharing/invite.php", Logged(FBInvite.AppInvite));
    }
}
