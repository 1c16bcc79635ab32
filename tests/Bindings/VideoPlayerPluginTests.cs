/*
 * Checks the analytics video player plugin binding through the JNI call log. Each managed call
 * must reach the Java method with the expected class and signature. Arguments must travel as Java
 * peers of the same managed objects. A managed delegate subclass must get its own Java class.
 * Calls on inherited members it does not override must go to the bound class nonvirtually.
 */
using System.Linq;
using Android.Runtime;
using Com.Adobe.Primetime.VA.Plugins.Videoplayer;
using Xunit;

namespace ZenroTra.Bindings.Tests
{
    public class VideoPlayerPluginTests
    {
        /// <summary>
        /// JNI class names, in slash form, that the recorded calls are matched against.
        /// </summary>
        const string PluginClass = "com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPlugin";
        const string BasePluginClass = "com/adobe/primetime/core/plugin/BasePlugin";
        const string DelegateClass = "com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginDelegate";

        // Like the app's delegate: a managed subclass that overrides only what it reports.
        class PlayerDelegate : VideoPlayerPluginDelegate
        {
            public override VideoInfo VideoInfo => new VideoInfo { Id = "news", StreamType = "live" };
        }

        [Fact]
        public void PluginCallsReachTheJavaPluginBuiltOverTheManagedDelegate()
        {
            var playerDelegate = new PlayerDelegate();
            var plugin = new VideoPlayerPlugin(playerDelegate);
            var config = new VideoPlayerPluginConfig();

            plugin.Configure(config);
            plugin.TrackVideoLoad();
            plugin.TrackPlay();
            plugin.TrackPause();
            plugin.Destroy();

            // CallsOn returns the recorded calls on the plugin's Java object, in call order.
            var calls = JniVM.CallsOn(plugin);
            // configure and destroy are recorded against BasePlugin, which declares them. Each
            // entry is class.method followed by its JNI signature.
            Assert.Equal(new[] {
                PluginClass + ".<init>(L" + DelegateClass + ";)V",
                BasePluginClass + ".configure(Lcom/adobe/primetime/core/plugin/IPluginConfig;)V",
                PluginClass + ".trackVideoLoad()V",
                PluginClass + ".trackPlay()V",
                PluginClass + ".trackPause()V",
                BasePluginClass + ".destroy()V",
            }, calls.Select(c => c.ToString()));
            // Every call after the constructor is dispatched virtually.
            Assert.All(calls.Skip(1), c => Assert.Equal(JniCallKind.Virtual, c.Kind));
            // The constructor's argument is the Java peer of the very delegate instance passed in.
            Assert.Same(playerDelegate, ((JniVmObject)calls[0].Arguments[0]).Peer);
            Assert.Same(config, ((JniVmObject)calls[1].Arguments[0]).Peer);
            // Java sees the managed delegate as an instance of its own class extending the bound one.
            var delegateObject = JniVM.ObjectOf(playerDelegate);
            Assert.NotEqual(DelegateClass, delegateObject.Class.Name);
            Assert.True(delegateObject.Class.IsAssignableTo(JniVM.ClassOf(typeof(VideoPlayerPluginDelegate))));
        }

        [Fact]
        public void ASubclassReachesTheBoundJavaMethodsItDoesNotOverrideNonvirtually()
        {
            var exact = new VideoPlayerPluginDelegate();
            var subclass = new PlayerDelegate();

            _ = exact.AdInfo;
            // The subclass does not override AdInfo, so its getter calls getAdInfo nonvirtually on
            // the bound delegate class and runs the bound Java method. The exact type calls it
            // virtually.
            _ = subclass.AdInfo;

            var exactCall = JniVM.CallsOn(exact).Last();
            var subclassCall = JniVM.CallsOn(subclass).Last();
            Assert.Equal((JniCallKind.Virtual, "getAdInfo"), (exactCall.Kind, exactCall.Method));
            Assert.Equal((JniCallKind.Nonvirtual, "getAdInfo", DelegateClass), (subclassCall.Kind, subclassCall.Method, subclassCall.Class));
        }
    }
}
