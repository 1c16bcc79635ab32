// Stands in for Xamarin.Forms.Platform.Android's IVisualElementRenderer: what the platform knows of a renderer,
// the element it draws and the native view it draws it with.
using System;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        VisualElement Element { get; }

        AView View { get; }

        void SetElement(VisualElement element);
    }
}
