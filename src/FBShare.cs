/*
 * Posts a Facebook link share bragging about the current level and the star count read from the
 * Board object, then logs the outcome through a cached callback.
 */
using System;
using UnityEngine;
using Facebook.Unity;

public static class FBShare
{
    private static readonly string ServerURL = "http://game-server.example/candy_land/";
    private static FacebookDelegate<IShareResult> onShareDelegate = null;
    public static void ShareBrag()
    {
        var url = FBShare.ServerURL + "sharing/share.php";
        // Stays 0 when no object named Board exists, so the description then reads 0 stars.
        int star = 0;
        if (GameObject.Find ("Board")) {
            star = GameObject.Find ("Board").GetComponent<Board> ().star;
        }
        int level = LevelLoader.instance.level;
        var uri = new Uri(url);
        var title = "Checkout my score!";
        var description = "I am on a roll! I earned " + star.ToString() + " stars when completing level " + level.ToString() + " in Candy Land! Play for free and see how you measure up!";
        // The callback delegate is created once and reused for every later share.
        if (onShareDelegate == null) {
            onShareDelegate = ShareCallback;
        }
        FB.ShareLink(
            uri,
            title,
            description,
            callback: onShareDelegate
        );
    }

    private static void ShareCallback(IShareResult result)
    {
        Debug.Log("ShareCallback");
        // A non-null Error ends the callback before the raw result is logged.
        if (result.Error != null)
        {
            Debug.LogError(result.Error);
            return;
        }
        Debug.Log(result.RawResult);
    }
}
