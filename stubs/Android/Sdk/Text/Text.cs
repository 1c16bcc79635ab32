// Stands in for Android's text classes: java.lang.CharSequence (which the runtime stand-in leaves
// out), android.text (SpannableString with its spans, TextUtils.TruncateAt, TextPaint),
// android.text.method (LinkMovementMethod) and android.text.style (ClickableSpan).
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
        char CharAt(int index);

        int Length();
    }
}

namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end);

        int GetSpanStart(Java.Lang.Object tag);

        int GetSpanEnd(Java.Lang.Object tag);
    }

    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
    }

    public enum SpanTypes
    {
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
    }

    public class SpannableString : Java.Lang.Object, ISpannable
    {
        private readonly string _text;
        private readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> _spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();

        public SpannableString(string source)
        {
            _text = source ?? "";
        }

        public char CharAt(int index) => _text[index];

        public int Length() => _text.Length;

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            // Every bad range throws a .NET IndexOutOfRangeException with the ends-beyond-length
            // message, while Android throws IndexOutOfBoundsException and reports a start after
            // the end as having end before start and a negative start as starting before 0.
            if (start < 0 || end > _text.Length || start > end)
            {
                throw new System.IndexOutOfRangeException($"setSpan ({start} ... {end}) ends beyond length {_text.Length}");
            }
            _spans.RemoveAll(s => s.What == what);
            _spans.Add((what, start, end, flags));
        }

        /// <summary>The spans that overlap start..end, in the order they were set.</summary>
        public Java.Lang.Object[] GetSpans(int start, int end) =>
            _spans.Where(s => s.Start <= end && s.End >= start).Select(s => s.What).ToArray();

        public int GetSpanStart(Java.Lang.Object tag) => _spans.Where(s => s.What == tag).Select(s => s.Start).DefaultIfEmpty(-1).First();

        public int GetSpanEnd(Java.Lang.Object tag) => _spans.Where(s => s.What == tag).Select(s => s.End).DefaultIfEmpty(-1).First();

        public override string ToString() => _text;
    }

    public static class TextUtils
    {
        public sealed class TruncateAt : Java.Lang.Object
        {
            private readonly string _name;

            private TruncateAt(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Only End exists here; Android's TruncateAt also has Start, Middle and Marquee.
            /// </summary>
            public static TruncateAt End { get; } = new TruncateAt("END");

            public override string ToString() => _name;
        }
    }

    public class TextPaint : Android.Graphics.Paint
    {
        public int LinkColor { get; set; }
    }
}

namespace Android.Graphics
{
    public class Paint : Java.Lang.Object
    {
        public int Color { get; set; }

        public bool UnderlineText { get; set; }
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod : IJavaObject
    {
    }

    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        private LinkMovementMethod()
        {
        }

        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Text.Style
{
    public abstract class CharacterStyle : Java.Lang.Object
    {
        public abstract void UpdateDrawState(TextPaint tp);
    }

    /// <summary>A span a tap on the text runs (through LinkMovementMethod).</summary>
    public abstract class ClickableSpan : CharacterStyle
    {
        public abstract void OnClick(View widget);

        public override void UpdateDrawState(TextPaint ds)
        {
            ds.Color = ds.LinkColor;
            ds.UnderlineText = true;
        }
    }
}
