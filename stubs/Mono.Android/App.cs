// Stand-in for Android.App (not the real Mono.Android): activities, their attribute and their
// results. The stand-in device in Host.cs starts, stacks and finishes them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    public class Activity : Context
    {
        internal Activity caller;
        internal int requestCode;
        internal Result resultCode = Result.Canceled;
        internal Intent resultData;
        List<View> views = new List<View>();

        public Intent Intent { get; set; }

        /// <summary>
        /// Stand-in only: the views of the layout set last, for the host.
        /// </summary>
        public IReadOnlyList<View> Views => views;

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        internal void Create() => OnCreate(null);

        internal void Deliver(int code, Result result, Intent data) => OnActivityResult(code, result, data);

        public void SetContentView(int layoutResID) => views = Host.Inflate(this, layoutResID);

        /// <summary>
        /// Null when the screen has no such view; InvalidCastException when it is not a T.
        /// </summary>
        public T FindViewById<T>(int id) where T : View => (T)views.Find(v => v.Id == id);

        public void StartActivity(Intent intent) => Host.Start(this, intent, -1);

        public void StartActivityForResult(Intent intent, int requestCode) => Host.Start(this, intent, requestCode);

        public void SetResult(Result resultCode, Intent data)
        {
            this.resultCode = resultCode;
            resultData = data;
        }

        public void Finish() => Host.Finish(this);

        public void RunOnUiThread(Action action) => Host.RunOnUiThread(action);
    }
}
