// Stand-in for Android.Views, Android.Widget and Android.Graphics (not the real Mono.Android):
// the views that the app's layouts hold, with the state the host reads back.
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4
    }

    public class View
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }

        /// <summary>
        /// Stand-in only: the id's name in the layout, the alpha and the background colour.
        /// </summary>
        public string Name { get; internal set; }
        public int Alpha { get; protected set; } = 255;
        public Color? Background { get; private set; }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;

        public void SetBackgroundColor(Color color) => Background = color;

        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        internal void PerformLongClick() => LongClick?.Invoke(this, new LongClickEventArgs());

        public class LongClickEventArgs : EventArgs
        {
        }
    }
}

namespace Android.Widget
{
    public class ImageButton : View
    {
        public ImageButton(Context context) : base(context)
        {
        }

        /// <summary>
        /// Stand-in only: the name of the drawable shown.
        /// </summary>
        public string Image { get; private set; }

        /// <summary>
        /// Fails when the drawable has no file under Resources/drawable, as on a device.
        /// </summary>
        public void SetImageResource(int resId) => Image = Host.Drawable(Context, resId);

        public void SetAlpha(int alpha) => Alpha = alpha;
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context)
        {
        }

        public string Text { get; set; }
    }

    public class SeekBar : View
    {
        public SeekBar(Context context) : base(context)
        {
        }

        public int Max { get; set; } = 100;
        public int Progress { get; set; }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        /// <summary>
        /// The user drags the bar; the bar keeps the value within 0..Max.
        /// </summary>
        internal void Drag(int progress)
        {
            Progress = Math.Clamp(progress, 0, Max);
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(Progress, true));
        }

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(int progress, bool fromUser)
            {
                Progress = progress;
                FromUser = fromUser;
            }

            public int Progress { get; }
            public bool FromUser { get; }
        }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public static int Argb(int alpha, int red, int green, int blue) => alpha << 24 | red << 16 | green << 8 | blue;

        public override string ToString() => "#" + argb.ToString("X8");
    }
}
