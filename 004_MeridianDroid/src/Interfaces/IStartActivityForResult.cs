/*
 * Starts an activity under a request code and hands its outcome to a callback.
 */
using System;
using Android.App;
using Android.Content;

namespace Meridian.Droid.Interfaces
{
    public interface IStartActivityForResult
    {
        void StartActivity(Intent intent, Action<int, Result, Intent> resultCallback, int reqestCode);
    }
}
