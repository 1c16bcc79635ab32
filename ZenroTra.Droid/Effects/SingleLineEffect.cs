/*
 * Limits a TextView-backed control to a single line and cuts off overflowing text with a trailing
 * ellipsis.
 */
using Android.Text;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportEffect(typeof(ZenroTra.Droid.Effects.SingleLineEffect), "SingleLineEffect")]

namespace ZenroTra.Droid.Effects
{
    public class SingleLineEffect : PlatformEffect
    {
        /// <summary>
        /// 表示を1行に整形
        /// </summary>
        protected override void OnAttached()
        {
            // Controls that are not TextViews are ignored.
            if (!(Control is TextView textView))
            {
                return;
            }

            textView.SetLines(1);
            // The ellipsis only appears when the one-line limit actually truncates the text.
            textView.Ellipsize = TextUtils.TruncateAt.End;
        }

        protected override void OnDetached()
        {
        }
    }
}
