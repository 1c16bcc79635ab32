// Stands in for Android's android.net.Uri: an immutable URI reference parsed leniently, as Android
// does (a custom scheme with an empty host, "nhkwrjand://?view=clip", is a valid one).
using System;
using System.Linq;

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
                Fragment = Decode(rest.Substring(hash + 1));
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
                EncodedQuery = rest.Substring(question + 1);
                rest = rest.Substring(0, question);
            }

            if (rest.StartsWith("//"))
            {
                rest = rest.Substring(2);
                var end = rest.IndexOf('/');
                Authority = end < 0 ? rest : rest.Substring(0, end);
                rest = end < 0 ? "" : rest.Substring(end);
            }

            Path = Decode(rest);
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromParts(string scheme, string ssp, string fragment) =>
            new Uri(scheme + ":" + ssp + (fragment == null ? "" : "#" + fragment));

        public string Scheme { get; }

        public string Authority { get; }

        public string Host
        {
            get
            {
                if (Authority == null)
                {
                    return null;
                }
                var host = Authority.Substring(Authority.IndexOf('@') + 1);
                var port = host.LastIndexOf(':');
                return port >= 0 && !host.EndsWith("]") ? host.Substring(0, port) : host;
            }
        }

        public int Port
        {
            get
            {
                var host = Authority?.Substring(Authority.IndexOf('@') + 1);
                var port = host?.LastIndexOf(':') ?? -1;
                return port >= 0 && int.TryParse(host.Substring(port + 1), out var value) ? value : -1;
            }
        }

        public string Path { get; }

        public string EncodedQuery { get; }

        public string Query => EncodedQuery == null ? null : Decode(EncodedQuery);

        public string Fragment { get; }

        public bool IsHierarchical => Scheme == null || _text.Substring(Scheme.Length + 1).StartsWith("/");

        public string GetQueryParameter(string key)
        {
            if (EncodedQuery == null)
            {
                return null;
            }

            foreach (var pair in EncodedQuery.Split('&'))
            {
                var eq = pair.IndexOf('=');
                var name = eq < 0 ? pair : pair.Substring(0, eq);
                if (Decode(name) == key)
                {
                    return eq < 0 ? "" : Decode(pair.Substring(eq + 1).Replace('+', ' '));
                }
            }
            return null;
        }

        public override string ToString() => _text;

        public override bool Equals(object obj) => obj is Uri other && other._text == _text;

        public override int GetHashCode() => _text.GetHashCode();

        private static string Decode(string s) => s.Contains('%') ? System.Uri.UnescapeDataString(s) : s;
    }
}
