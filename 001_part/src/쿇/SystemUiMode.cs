/*
 * Fetches an Android activity, its window and that window's decor view, caches them in static
 * fields, then gives the activity a runnable that sets a flag value on the cached view. The static
 * constructor takes the immersive path once; either Enable method may run again and overwrites the
 * cache.
 */
using UnityEngine;

namespace 쿇
{
    public class SystemUiMode
    {
        /// <summary>
        /// Shared by both Enable paths, so the Apply methods act on whichever view was fetched
        /// last.
        /// </summary>
        static AndroidJavaObject activity;
        static AndroidJavaObject window;
        static AndroidJavaObject decorView;

        public delegate void UiAction();

        public SystemUiMode()
        {
        }

        static SystemUiMode()
        {
            // Off Android this returns early, which leaves all three fields null.
            if (Application.platform != RuntimePlatform.Android)
                return;
            EnableImmersive();
        }

        public static void ApplyImmersiveFlags()
        {
            // Null until an Enable method has run, so an earlier call does nothing.
            if (decorView != null)
                decorView.Call(h.gi.쿿쿇(), 4615);
        }

        public static void ApplyFullscreenFlags()
        {
            if (decorView != null)
                decorView.Call(h.gi.쿿쿇(), 4);
        }

        public static void EnableImmersive()
        {
            if (Application.platform != RuntimePlatform.Android)
                return;
            using (AndroidJavaClass androidJavaClass = new AndroidJavaClass(h.gi.쾺쿞()))
            {
                SystemUiMode.activity = androidJavaClass.GetStatic<AndroidJavaObject>(h.gi.쾺퀰());
                SystemUiMode.window = SystemUiMode.activity.Call<AndroidJavaObject>(h.gi.쿿퀉());
                SystemUiMode.decorView = SystemUiMode.window.Call<AndroidJavaObject>(h.gi.쿿퀄());
                // The delegate's Invoke becomes the runnable's callback, so the flags are set when
                // the activity runs it, not during this call.
                AndroidJavaRunnable androidJavaRunnable = new AndroidJavaRunnable(new SystemUiMode.UiAction(SystemUiMode.ApplyImmersiveFlags).Invoke);
                SystemUiMode.activity.Call(h.gi.쿿쾺(), androidJavaRunnable);
            }
        }

        public static void EnableFullscreen()
        {
            if (Application.platform != RuntimePlatform.Android)
                return;
            using (AndroidJavaClass androidJavaClass = new AndroidJavaClass(h.gi.쾺쿞()))
            {
                SystemUiMode.activity = androidJavaClass.GetStatic<AndroidJavaObject>(h.gi.쾺퀰());
                SystemUiMode.window = SystemUiMode.activity.Call<AndroidJavaObject>(h.gi.쿿퀉());
                SystemUiMode.decorView = SystemUiMode.window.Call<AndroidJavaObject>(h.gi.쿿퀄());
                AndroidJavaRunnable androidJavaRunnable = new AndroidJavaRunnable(new SystemUiMode.UiAction(SystemUiMode.ApplyFullscreenFlags).Invoke);
                SystemUiMode.activity.Call(h.gi.쿿쾺(), androidJavaRunnable);
            }
        }
    }
}
