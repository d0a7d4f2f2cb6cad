/*
 * Stores the level number and exposes the most recently awakened loader through instance.
 */
using UnityEngine;

public class LevelLoader : MonoBehaviour
{
    public static LevelLoader instance;
    public int level;

    void Awake()
    {
        instance = this;
    }
}
