// Stands in for Android's android.view: View (the base of what renderers create), KeyEvent (a
// parcelable key press, as media buttons deliver it), gravity and text direction, and the window
// manager's default display.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public int Id { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public bool Enabled { get; set; } = true;

        public TextDirection TextDirection { get; set; }
    }

    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context)
        {
        }
    }

    public class KeyEvent : Java.Lang.Object, Android.OS.IParcelable
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }

        public Keycode KeyCode { get; }

        /// <summary>
        /// Android's KeyEvent prints the action and key code as constant names such as ACTION_DOWN
        /// and adds fields such as scan code, meta state and repeat count.
        /// </summary>
        public override string ToString() => $"KeyEvent {{ action={Action}, keyCode={KeyCode} }}";
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
        Multiple = 2,
    }

    public enum Keycode
    {
        Unknown = 0,
        Back = 4,
        VolumeUp = 24,
        VolumeDown = 25,
        Headsethook = 79,
        MediaPlayPause = 85,
        MediaStop = 86,
        MediaNext = 87,
        MediaPrevious = 88,
        MediaRewind = 89,
        MediaFastForward = 90,
        MediaPlay = 126,
        MediaPause = 127,
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Center = 17,
        Top = 48,
        Bottom = 80,
        Start = 8388611,
        End = 8388613,
    }

    public enum TextDirection
    {
        Inherit = 0,
        FirstStrong = 1,
        AnyRtl = 2,
        Ltr = 3,
        Rtl = 4,
        Locale = 5,
    }

    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Display : Java.Lang.Object
    {
        internal Display()
        {
        }

        /// <summary>
        /// Fills only the fixed densities, while Android's Display also writes the screen size in
        /// pixels and the dpi values.
        /// </summary>
        public void GetMetrics(DisplayMetrics outMetrics) => outMetrics.SetToDevice();
    }
}
