/*
 * Holds the app's built dependency container in one static, settable property.
 */
using Autofac;

namespace ZenroTra.Core.ApplicationObjects
{
    public static class AppContainer
    {
        public static IContainer Container { get; set; }
    }
}
