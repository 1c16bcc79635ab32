// Stands in for Xamarin.Forms.Platform.Android's Forms class: Init installs Xamarin.Forms' platform services on the
// Android stand-in (its main loop, timers and files folder), registers (on the first Init of the process, as the real
// one) the renderers and effects the loaded assemblies export, and sets up the screen.
using System;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>The activity given to the last Init.</summary>
        [Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
        public static Context Context { get; private set; }

        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity ?? throw new ArgumentNullException(nameof(activity));

            Device.PlatformServices = new AndroidPlatformServices(activity);
            Device.SetIdiom(TargetIdiom.Phone);

            if (!IsInitialized)
            {
                DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
                DependencyService.Register<IDeserializer, Deserializer>();

                // Every loaded assembly's [assembly: ExportRenderer], [assembly: ExportEffect] and
                // [ResolutionGroupName]; this assembly's own renderers go first, so the app's override them.
                Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            }

            Screen.Init();
            IsInitialized = true;
        }
    }
}
