using UnityEngine;

public static class Settings
{
    // Sizes are given for a design 1080 high.
    public static float scaleY(float size)
    {
        return size * Screen.height / 1080f;
    }
}
