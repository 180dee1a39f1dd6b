/*
 * Groups static screen helpers. SetResolution forwards width, height, the fullscreen flag and the
 * preferred refresh rate to Unity's Screen.SetResolution. The nested Layout types describe
 * placement options that callers pass in as params arrays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FBScreen
{
    private static bool resizable = false;

    public static void SetResolution(
        int width,
        int height,
        bool fullscreen,
        int preferredRefreshRate = 0,
        params Layout[] layoutParams)
    {
        Screen.SetResolution(width, height, fullscreen, preferredRefreshRate);
    }

    public static void SetAspectRatio(int width, int height, params Layout[] layoutParams)
    {
    }

    public static void SetUnityPlayerEmbedCSS(string key, string value)
    {
    }



    /// <summary>
    /// Base type for placement options. OptionLeft and OptionTop carry an offset in Amount, while
    /// the centring options carry no data.
    /// </summary>
    public class Layout
    {
        public class OptionLeft : Layout
        {
            public float Amount;
        }

        public class OptionTop : Layout
        {
            public float Amount;
        }

        public class OptionCenterHorizontal : Layout
        {
        }

        public class OptionCenterVertical : Layout
        {
        }
    }

    private static void SetLayout(IEnumerable<Layout> parameters)
    {
    }

    public static bool FullScreen
    {
        set
        {
        }
    }

}
