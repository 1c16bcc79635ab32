// Resource ids as Debian's aapt (1:10.0.0+r36-10) assigns them, read from the R.java it wrote with,
// run in ZenroTra.Droid (the layouts copied under lower-case names, as Xamarin.Android does):
//   rm -rf /tmp/zenrotra-res /tmp/aapt-out && mkdir -p /tmp/zenrotra-res /tmp/aapt-out && cp -r Resources/drawable Resources/layout Resources/values /tmp/zenrotra-res/ && for f in /tmp/zenrotra-res/layout/*.xml; do mv "$f" "$(dirname $f)/$(basename $f | tr A-Z a-z)"; done && aapt package -f -M Properties/AndroidManifest.xml -S /tmp/zenrotra-res -I /usr/share/android-framework-res/framework-res.apk -J /tmp/aapt-out
#pragma warning disable 1591

namespace ZenroTra.Droid {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		
		public partial class Attribute {
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int _app_icon = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int cover_play = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int cover_stop = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int ic_notification = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int ic_notification_icon = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int ic_stat_notification_lollipop = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int ic_stat_notifications = 2130837510;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public static int Tabbar = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int Toolbar = 2130903041;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f040000
			public static int app_name = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int ApplicationName = 2130968577;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f050000
			public static int MyTheme = 2131034112;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
