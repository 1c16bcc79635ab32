/*
 * Converts dictionaries between .NET and Java value types for the Adobe binding: ToJavaDictionary
 * wraps outgoing values as Java.Lang objects, and ToNetDictionary unwraps incoming ones. Only int,
 * float and double keep a numeric type in both directions, and other values become strings. For
 * example, a .NET long 5 goes out as Java String "5" and comes back as .NET string "5". Each
 * method returns a new Dictionary with the keys copied unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Java.Lang;
using IJavaObject = Android.Runtime.IJavaObject;
using Object = Java.Lang.Object;

namespace Taldavex.Xamarin.Plugins.AdobeAnalytics
{
    public static class DictionaryExtensions
    {
        public static Dictionary<string, Object> ToJavaDictionary(this IDictionary<string, object> dict)
        {
            return dict.ToDictionary(kv => kv.Key,
                                     kv =>
                                     {
                                         // Values that are already Java objects are checked first
                                         // and passed through as they are, so they are not
                                         // re-wrapped or turned into strings.
                                         if (kv.Value is Object)
                                             return kv.Value as Object;

                                         if (kv.Value is string)
                                             return new String(kv.Value as string);
                                         if (kv.Value is int)
                                             return new Integer((int)kv.Value);
                                         if (kv.Value is float)
                                             return new Float((float)kv.Value);
                                         if (kv.Value is double)
                                             return new Double((double)kv.Value);

                                         // Any other type, such as long, bool or decimal, is sent
                                         // as its .NET ToString text; e.g. true becomes the Java
                                         // String "True".
                                         return new String(kv.Value.ToString());
                                     });
        }

        public static Dictionary<string, object> ToNetDictionary(this IDictionary<string, Object> dict)
        {
            return dict.ToDictionary(kv => kv.Key,
                                     kv =>
                                     {
                                         // Only Integer, Float and Double are unwrapped to int,
                                         // float and double; a Java Long or Boolean falls through
                                         // to the string branch.
                                         if (kv.Value is Integer)
                                         {
                                             var integer = kv.Value as Integer;
                                             return (object)integer.IntValue();
                                         }
                                         if (kv.Value is Float)
                                         {
                                             var floatValue = kv.Value as Float;
                                             return (object)floatValue.FloatValue();
                                         }
                                         if (kv.Value is Double)
                                         {
                                             var doubleValue = kv.Value as Double;
                                             return (object)doubleValue.DoubleValue();
                                         }

                                         // Java strings and every other type come back as their
                                         // ToString text, so numeric types other than the three
                                         // above arrive as strings.
                                         return (object)kv.Value.ToString();
                                     });
        }
    }
}
