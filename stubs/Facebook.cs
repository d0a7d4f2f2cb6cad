// Stand-in for the Facebook SDK for Unity: it shows no dialog, and each call answers its callback at once with what it was sent.
using System;

namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
    }

    public interface IShareResult : IResult { }

    public interface IAppInviteResult : IResult { }

    record Result(string RawResult, string Error = null) : IShareResult, IAppInviteResult;

    public static class FB
    {
        public static void ShareLink(Uri contentURL, string contentTitle, string contentDescription, FacebookDelegate<IShareResult> callback)
            => callback(new Result(contentURL + "\n" + contentTitle + "\n" + contentDescription));

        public static class Mobile
        {
            public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl, FacebookDelegate<IAppInviteResult> callback)
                => callback(new Result(appLinkUrl + "\n" + previewImageUrl));
        }
    }
}
