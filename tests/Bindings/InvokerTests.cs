/*
 * Checks that wrapping a Java string as any of three exoplayer2 listener interfaces throws
 * InvalidCastException, and that the message names the string's Java type and the interface's Java
 * name.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Audio;
using Com.Google.Android.Exoplayer2.Source;
using Xunit;

namespace ZenroTra.Bindings.Tests
{
    public class InvokerTests
    {
        [Fact]
        public void WrappingAJavaObjectAsAListenerItDoesNotImplementThrows()
        {
            using var text = new Java.Lang.String("not a listener");

            // DoNotTransfer leaves the handle owned by text, which the using statement disposes.
            var audio = Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<IAudioRendererEventListener>(text.Handle, JniHandleOwnership.DoNotTransfer));
            var source = Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<IAdaptiveMediaSourceEventListener>(text.Handle, JniHandleOwnership.DoNotTransfer));
            // For a nested interface, the message joins the names with a dot.
            var capabilities = Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<AudioCapabilitiesReceiver.IListener>(text.Handle, JniHandleOwnership.DoNotTransfer));

            Assert.Equal("Unable to convert instance of type 'java.lang.String' to type 'com.google.android.exoplayer2.audio.AudioRendererEventListener'.", audio.Message);
            Assert.Contains("com.google.android.exoplayer2.source.AdaptiveMediaSourceEventListener", source.Message);
            Assert.Contains("com.google.android.exoplayer2.audio.AudioCapabilitiesReceiver.Listener", capabilities.Message);
        }
    }
}
