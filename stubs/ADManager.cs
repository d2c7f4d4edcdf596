// Stand-in for the game's ad service (ADManager): each call writes one line with its name and
// arguments, and shows no ad.
using UnityEngine;

public static class ADManager
{
    public static void ShowBanner(int position)
    {
        Engine.Log("ADManager.ShowBanner(" + position + ")");
    }

    public static void ShowInterstitial()
    {
        Engine.Log("ADManager.ShowInterstitial()");
    }

    public static void ShowNativeBanner_Large(int width, int height, int position, string name)
    {
        Engine.Log("ADManager.ShowNativeBanner_Large(" + width + ", " + height + ", " + position + ", " + name + ")");
    }

    public static void ShowNativeBanner_Large2(int width, int height, int position, string name)
    {
        Engine.Log("ADManager.ShowNativeBanner_Large2(" + width + ", " + height + ", " + position + ", " + name + ")");
    }

    public static void HideNativeBanner(string name)
    {
        Engine.Log("ADManager.HideNativeBanner(" + name + ")");
    }

    public static void Paused()
    {
        Engine.Log("ADManager.Paused()");
    }

    public static void Failed()
    {
        Engine.Log("ADManager.Failed()");
    }

    public static void BackPress()
    {
        Engine.Log("ADManager.BackPress()");
    }
}
