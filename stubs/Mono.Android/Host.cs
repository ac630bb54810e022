// The stand-in device (not part of the Android API): it runs the app's activities on one UI
// thread, keeps their stack, inflates the app's layouts from the Resources folder beside the
// build, and takes the host's touches. The launcher and the tests drive it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Xml.Linq;
using Android.Bluetooth;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static class Host
    {
        internal const int Timeout = 30000;
        static readonly string resources = Path.Combine(AppContext.BaseDirectory, "Resources");
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly object sync = new object();
        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly List<Activity> stack = new List<Activity>();
        static readonly Thread ui = new Thread(Loop) { IsBackground = true, Name = "main" };
        static int pending;
        static Exception crash;
        static Activity shown;

        static Host()
        {
            ui.Start();
        }

        /// <summary>
        /// Raised on the UI thread when another screen comes on top, with null once the last one
        /// closed.
        /// </summary>
        public static event Action<Activity> ScreenChanged;

        public static Activity Top => stack.LastOrDefault();

        /// <summary>
        /// Starts the activity marked MainLauncher in the app's assembly.
        /// </summary>
        public static void Launch(Assembly app)
        {
            var main = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Start(null, new Intent(null, main), -1);
            WaitIdle();
        }

        /// <summary>
        /// A touch on the top screen's view; a view that is not visible takes no touch.
        /// </summary>
        public static void Tap(int id) => Run(() => Touched(id)?.PerformClick());

        public static void Hold(int id) => Run(() => Touched(id)?.PerformLongClick());

        public static void Slide(int id, int progress) => Run(() => (Touched(id) as SeekBar)?.Drag(progress));

        /// <summary>
        /// Closes every screen and unbonds every device, switching them off; the device has an
        /// adapter again.
        /// </summary>
        public static void Reset() => Run(() =>
        {
            stack.Clear();
            shown = null;
            crash = null;
            BluetoothAdapter.DefaultAdapter ??= new BluetoothAdapter();
            foreach (var device in BluetoothAdapter.DefaultAdapter.BondedDevices)
            {
                device.On = false;
            }
            BluetoothAdapter.DefaultAdapter.BondedDevices.Clear();
        });

        /// <summary>
        /// Waits until the UI thread has run everything posted to it, then throws what crashed the
        /// app there, if anything did. The UI thread itself doesn't wait: what it posts runs after
        /// it.
        /// </summary>
        public static void WaitIdle()
        {
            if (Thread.CurrentThread == ui)
            {
                return;
            }
            lock (sync)
            {
                while (pending > 0)
                {
                    if (!Monitor.Wait(sync, Timeout))
                    {
                        throw new TimeoutException("the UI thread is still busy");
                    }
                }
                if (crash != null)
                {
                    var e = crash;
                    crash = null;
                    ExceptionDispatchInfo.Throw(e);
                }
            }
        }

        static void Run(Action action)
        {
            Post(action);
            WaitIdle();
        }

        static void Post(Action action)
        {
            lock (sync)
            {
                pending++;
                queue.Enqueue(action);
                Monitor.PulseAll(sync);
            }
        }

        static void Busy(int change)
        {
            lock (sync)
            {
                pending += change;
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>
        /// The UI thread's context, as Android's main looper: an await there goes on on the UI
        /// thread, and the host counts an async void method as busy until it ends.
        /// </summary>
        class Looper : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Host.Post(() => d(state));

            public override void OperationStarted() => Busy(1);

            public override void OperationCompleted() => Busy(-1);
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new Looper());
            while (true)
            {
                Action action;
                lock (sync)
                {
                    while (queue.Count == 0)
                    {
                        Monitor.Wait(sync);
                    }
                    action = queue.Dequeue();
                }
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    crash ??= e;
                }
                Busy(-1);
            }
        }

        internal static void RunOnUiThread(Action action)
        {
            if (Thread.CurrentThread == ui)
            {
                action();
            }
            else
            {
                Post(action);
            }
        }

        internal static void Start(Activity caller, Intent intent, int requestCode) => Post(() =>
        {
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            activity.caller = caller;
            activity.requestCode = requestCode;
            stack.Add(activity);
            Changed();
            activity.Create();
        });

        internal static void Finish(Activity activity) => Post(() =>
        {
            if (!stack.Remove(activity))
            {
                return;
            }
            if (activity.requestCode >= 0 && stack.Contains(activity.caller))
            {
                activity.caller.Deliver(activity.requestCode, activity.resultCode, activity.resultData);
            }
            Changed();
        });

        static void Changed()
        {
            if (Top != shown)
            {
                shown = Top;
                ScreenChanged?.Invoke(shown);
            }
        }

        static View Touched(int id)
        {
            var view = Top.FindViewById<View>(id);
            return view.Visibility == ViewStates.Visible ? view : null;
        }

        /// <summary>
        /// Builds the views of Resources/layout/NAME.axml, NAME being the app's Resource.Layout
        /// constant of that value; each view takes its id from Resource.Id by name.
        /// </summary>
        internal static List<View> Inflate(Activity activity, int layout)
        {
            var ids = ResourceClass(activity, "Id");
            var views = new List<View>();
            var file = Path.Combine(resources, "layout", ResourceName(activity, "Layout", layout) + ".axml");
            foreach (var element in XDocument.Load(file).Descendants().Where(e => e.Attribute(android + "id") != null))
            {
                var view = (View)Activator.CreateInstance(Type.GetType("Android.Widget." + element.Name.LocalName, true), activity);
                view.Name = ((string)element.Attribute(android + "id")).Substring("@+id/".Length);
                view.Id = (int)ids.GetField(view.Name).GetValue(null);
                view.Visibility = (string)element.Attribute(android + "visibility") == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
                if (view is SeekBar bar)
                {
                    bar.Max = (int?)element.Attribute(android + "max") ?? 100;
                }
                views.Add(view);
            }
            return views;
        }

        internal static string Drawable(Context context, int resId)
        {
            var name = ResourceName(context, "Drawable", resId);
            if (!File.Exists(Path.Combine(resources, "drawable", name + ".png")))
            {
                throw new FileNotFoundException("Resource ID #0x" + resId.ToString("x") + " (" + name + ") has no drawable");
            }
            return name;
        }

        static Type ResourceClass(Context context, string kind) =>
            context.GetType().Assembly.GetType(context.GetType().Namespace + ".Resource+" + kind);

        static string ResourceName(Context context, string kind, int value) =>
            ResourceClass(context, kind).GetFields().First(f => (int)f.GetValue(null) == value).Name;
    }
}
