// Stands in for Android's android.widget.TextView: the text a label shows and how (typeface, size,
// gravity, lines, ellipsizing, spans and the movement method that makes links tappable).
using Android.Content;
using Android.Graphics;
using Android.Text.Method;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        private Java.Lang.ICharSequence _formatted;
        private string _text = "";

        public TextView(Context context) : base(context)
        {
            TextSize = TypedValue.ApplyDimension(ComplexUnitType.Sp, 14, Context?.Resources.DisplayMetrics ?? Device());
        }

        public string Text
        {
            get => _formatted?.ToString() ?? _text;
            set
            {
                _text = value ?? "";
                _formatted = null;
            }
        }

        /// <summary>The text with its spans (a SpannableString), when set so.</summary>
        public Java.Lang.ICharSequence TextFormatted
        {
            get => _formatted;
            set
            {
                _formatted = value;
                _text = value?.ToString() ?? "";
            }
        }

        public Typeface Typeface { get; set; } = Typeface.Default;

        /// <summary>In pixels, as Android gives it.</summary>
        public float TextSize { get; private set; }

        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;

        /// <summary>The lines SetLines fixed (0 when not fixed).</summary>
        public int Lines { get; private set; }

        public Android.Text.TextUtils.TruncateAt Ellipsize { get; set; }

        public IMovementMethod MovementMethod { get; set; }

        public void SetTextSize(ComplexUnitType unit, float size) =>
            TextSize = TypedValue.ApplyDimension(unit, size, Context?.Resources.DisplayMetrics ?? Device());

        public void SetLines(int lines) => Lines = lines;

        private static DisplayMetrics Device()
        {
            var metrics = new DisplayMetrics();
            metrics.SetToDevice();
            return metrics;
        }
    }
}
