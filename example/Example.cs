// Does the engine's part: builds the scene for LEVEL [STARS], then presses the share and invite buttons.
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        new GameObject("LevelLoader").AddComponent<LevelLoader>().level = int.Parse(args[0]);
        if (args.Length > 1)
        {
            new GameObject("Board").AddComponent<Board>().star = int.Parse(args[1]);
        }
        FBShare.ShareBrag();
        FBInvite.AppInvite();
    }
}
