/*
 * Exposes six Java string constants as C# consts, all keys starting with "a.media.ad.", plus the
 * peer plumbing the runtime needs to wrap a Java AdMetadataKeys object. Because the keys are C#
 * consts, their values are compiled into each caller and the Java fields are never read at
 * runtime. A value changed on the Java side reaches callers only after they are rebuilt.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AA
{
    /// <summary>
    /// Maps this type to the Java class path; DoNotGenerateAcw stops a Java wrapper class being
    /// emitted for it, so the existing Java class is used as it is.
    /// </summary>
    [Register("com/adobe/primetime/va/plugins/aa/AdMetadataKeys", DoNotGenerateAcw=true)]
    public class AdMetadataKeys : Java.Lang.Object
    {
        /// <summary>
        /// Cached global class reference: zero until the first read of class_ref fills it, then
        /// reused by every later read.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/aa/AdMetadataKeys", ref java_class_handle); }
        }

        /// <summary>
        /// The base type compares ThresholdClass and ThresholdType with the runtime type to tell a
        /// direct instance from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (AdMetadataKeys); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object it already holds; transfer says whether the
        /// wrapper takes over the given reference.
        /// </summary>
        protected AdMetadataKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdMetadataKeys']/field[@name='ADVERTISER']"
        [Register ("ADVERTISER")]
        public const string Advertiser = (string) "a.media.ad.advertiser";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdMetadataKeys']/field[@name='CAMPAIGN_ID']"
        [Register ("CAMPAIGN_ID")]
        public const string CampaignId = (string) "a.media.ad.campaign";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdMetadataKeys']/field[@name='CREATIVE_ID']"
        [Register ("CREATIVE_ID")]
        public const string CreativeId = (string) "a.media.ad.creative";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdMetadataKeys']/field[@name='CREATIVE_URL']"
        [Register ("CREATIVE_URL")]
        public const string CreativeUrl = (string) "a.media.ad.creativeURL";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdMetadataKeys']/field[@name='PLACEMENT_ID']"
        [Register ("PLACEMENT_ID")]
        public const string PlacementId = (string) "a.media.ad.placement";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdMetadataKeys']/field[@name='SITE_ID']"
        [Register ("SITE_ID")]
        public const string SiteId = (string) "a.media.ad.site";
    }
}
