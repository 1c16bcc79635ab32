using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='HttpDataSource']"
	[Register ("com/google/android/exoplayer2/upstream/HttpDataSource", "", "Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker")]
	public partial interface IHttpDataSource : IJavaObject {
	}
}
