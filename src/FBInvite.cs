/*
 * Sends a Facebook mobile app invite with fixed target and preview-image addresses, and logs the
 * outcome through a callback that is stored in a static field the first time it is needed.
 */
using UnityEngine;
using Facebook;
using Facebook.Unity;
using UnityEngine.UI;

public static class FBInvite {
    static FacebookDelegate<IAppInviteResult> onAppInviteComplete;

    public static void AppInvite()
    {
        System.Uri targetUrl = new System.Uri("https://games.example/candy_land/sharing/invite.php");
        System.Uri promoImageUrl = new System.Uri("https://games.example/candy_land/sharing/share.jpg");

        // The delegate is built only once and then reused by every later invite.
        if (onAppInviteComplete == null) {
            onAppInviteComplete = AppInviteCallback;
        }

        FB.Mobile.AppInvite(targetUrl, promoImageUrl, onAppInviteComplete);

    }

    private static void AppInviteCallback(IAppInviteResult result) {
        Debug.Log("AppInviteCallback");
        // A non-null Error is logged as an error; otherwise the raw response is logged.
        if (result.Error != null) {
            Debug.LogError(result.Error);
        } else {
            Debug.Log(result.RawResult);
        }
    }
}
