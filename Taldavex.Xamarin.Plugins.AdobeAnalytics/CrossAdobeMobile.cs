/*
 * Supplies the shared IAdobeMobile instance: Current creates an AdobeMobileImplementation on first
 * access and returns that same object afterwards, throwing NotImplementedException if the factory
 * yields null.
 */
using System;
using Taldavex.Xamarin.Plugins.AdobeAnalytics.Abstractions;

namespace Taldavex.Xamarin.Plugins.AdobeAnalytics
{
    /// <summary> Cross platform IAdobeMobile implementations. </summary>
    public class CrossAdobeMobile
    {
        /// <summary>
        /// PublicationOnly lets racing threads each run the factory but publishes only the first
        /// result, and a factory exception is not cached, so a later access tries again.
        /// </summary>
        static Lazy<IAdobeMobile> Implementation = new Lazy<IAdobeMobile>(() => CreateAdobeMobile(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Gets the platform-specific implementation.
        /// </summary>
        public static IAdobeMobile Current
        {
            get
            {
                var ret = Implementation.Value;
                if (ret == null)
                {
                    throw NotImplementedInReferenceAssembly();
                }
                return ret;
            }
        }

        static IAdobeMobile CreateAdobeMobile()
        {
            return new AdobeMobileImplementation();
        }

        internal static Exception NotImplementedInReferenceAssembly()
        {
            return new NotImplementedException("This functionality is not implemented in the portable version of this assembly.  You should reference the NuGet package from your main application project in order to reference the platform-specific implementation.");
        }
    }
}
