// Stand-in for the Unity ad service (UnityEngine.Advertisements), which is not on this machine:
// an ad is ready unless a test sets Ready to false, and Show only prints that it was called.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool Ready = true;
        public static bool IsReady() => Ready;
        public static void Show() => Console.WriteLine("Advertisement.Show()");
    }
}
