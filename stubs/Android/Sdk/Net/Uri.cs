// Stands in for Android's android.net.Uri: an immutable URI reference parsed leniently, as Android
// does (a custom scheme with an empty host, "nhkwrjand://?view=clip", is a valid one).
using System;

namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text ?? throw new ArgumentNullException(nameof(text));

            var rest = text;
            var hash = rest.IndexOf('#');
            if (hash >= 0)
            {
                rest = rest.Substring(0, hash);
            }

            var colon = rest.IndexOf(':');
            var slash = rest.IndexOf('/');
            if (colon > 0 && (slash < 0 || colon < slash))
            {
                Scheme = rest.Substring(0, colon);
                rest = rest.Substring(colon + 1);
            }

            var question = rest.IndexOf('?');
            if (question >= 0)
            {
                Query = System.Uri.UnescapeDataString(rest.Substring(question + 1));
                rest = rest.Substring(0, question);
            }

            if (rest.StartsWith("//"))
            {
                rest = rest.Substring(2);
                var end = rest.IndexOf('/');
                // The authority is kept with its percent escapes as written, whereas Android's
                // getAuthority gives it decoded. Path and Query are decoded here as Android
                // decodes them.
                Authority = end < 0 ? rest : rest.Substring(0, end);
                rest = end < 0 ? "" : rest.Substring(end);
            }

            Path = System.Uri.UnescapeDataString(rest);
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public string Scheme { get; }

        public string Authority { get; }

        /// <summary>The authority without user info and port ("" for "nhkwrjand://?view=clip").</summary>
        public string Host
        {
            get
            {
                var host = Authority?.Substring(Authority.IndexOf('@') + 1);
                var port = host?.LastIndexOf(':') ?? -1;
                return port >= 0 && !host.EndsWith("]") ? host.Substring(0, port) : host;
            }
        }

        public string Path { get; }

        public string Query { get; }

        public override string ToString() => _text;

        public override bool Equals(object obj) => obj is Uri other && other._text == _text;

        public override int GetHashCode() => _text.GetHashCode();
    }
}
