// Stand-in for Android.Content (not the real Mono.Android): contexts and intents that carry
// byte-array extras between activities.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public abstract class Context
    {
    }

    public class Intent
    {
        readonly Dictionary<string, byte[]> extras = new Dictionary<string, byte[]>();

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        /// <summary>
        /// Stand-in only: the activity class that this intent starts.
        /// </summary>
        public Type Component { get; }

        /// <summary>
        /// The extra is copied, as a device parcels it for the other activity.
        /// </summary>
        public Intent PutExtra(string name, byte[] value)
        {
            extras[name] = (byte[])value.Clone();
            return this;
        }

        public byte[] GetByteArrayExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Landscape = 0
    }
}
