// Stands in for the AlertDialog Xamarin.Forms' Android platform shows for Page.DisplayAlert and DisplayActionSheet:
// an open dialog on the screen, with its title, message and buttons, pending until one is pressed.
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public sealed class ScreenAlert
    {
        private readonly AlertArguments _alert;
        private readonly ActionSheetArguments _sheet;

        internal ScreenAlert(AlertArguments alert)
        {
            _alert = alert;
            Title = alert.Title;
            Message = alert.Message;
            Accept = alert.Accept;
            Cancel = alert.Cancel;
            Buttons = new[] { alert.Accept, alert.Cancel }.Where(b => b != null).ToList();
        }

        internal ScreenAlert(ActionSheetArguments sheet)
        {
            _sheet = sheet;
            Title = sheet.Title;
            Cancel = sheet.Cancel;
            Buttons = new[] { sheet.Destruction }.Concat(sheet.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { sheet.Cancel })
                .Where(b => b != null).ToList();
        }

        public string Title { get; }

        public string Message { get; }

        /// <summary>The alert's accept button (null for a one-button alert and for an action sheet).</summary>
        public string Accept { get; }

        public string Cancel { get; }

        /// <summary>Every button, in the order the dialog shows them.</summary>
        public IReadOnlyList<string> Buttons { get; }

        private bool IsActionSheet => _sheet != null;

        internal void Press(string button)
        {
            if (IsActionSheet)
            {
                _sheet.SetResult(button);
            }
            else
            {
                _alert.SetResult(button == Accept);
            }
        }

        public override string ToString()
        {
            var kind = IsActionSheet ? "action sheet" : "alert";
            var message = string.IsNullOrEmpty(Message) ? "" : $": {Message}";
            return $"{kind} \"{Title}\"{message} {string.Join(" ", Buttons.Select(b => $"[{b}]"))}";
        }
    }
}
