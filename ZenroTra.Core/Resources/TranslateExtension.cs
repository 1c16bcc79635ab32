/*
 * Lets XAML pass a resource key as Text and returns the matching string from this assembly's
 * embedded string resources, looked up in the shared static ResourcesCultureInfo.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Globalization;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;


namespace ZenroTra.Core.Resources
{
	[ContentProperty("Text")]
	public class TranslateExtension : IMarkupExtension
	{
		const string ResourceId = "ZenroTra.Core.Resources.Strings";

		public static CultureInfo ResourcesCultureInfo;

		public string Text { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			// A null key yields an empty string without creating a resource manager.
			if (Text == null)
				return "";

			ResourceManager resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);
			// A null ResourcesCultureInfo makes ResourceManager fall back to the current UI
			// culture.
			var translation = resmgr.GetString(Text, ResourcesCultureInfo);

			if (translation == null)
			{
				translation = Text; // HACK: returns the key, which GETS DISPLAYED TO THE USER
			}
			return translation;
		}
	}
}
