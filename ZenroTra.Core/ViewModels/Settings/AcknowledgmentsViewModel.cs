/*
 * Supplies the fixed license text for the acknowledgments screen and reports each appearance of
 * that screen to analytics.
 */
using System;
using Reactive.Bindings;
using ZenroTra.Core.Services;

namespace ZenroTra.Core.ViewModels.Settings
{
    /// <summary>
    /// View model for the acknowledgments screen: the open-source libraries the app is built on.
    /// No config field supplies this text, so it is bundled here.
    /// </summary>
    public class AcknowledgmentsViewModel
    {
        /// <summary>
        /// Entries are separated by blank lines, with every entry except the last ending in "\n\n".
        /// A new entry added at the end needs that separator on the entry before it.
        /// </summary>
        public string AcknowledgmentsText { get; } =
            "This app uses the following open-source software.\n\n" +
            "Xamarin.Forms - MIT License, Copyright (c) .NET Foundation and Contributors\n\n" +
            "Autofac - MIT License, Copyright (c) Autofac Project\n\n" +
            "ReactiveProperty - MIT License, Copyright (c) neuecc, xin9le, okazuki\n\n" +
            "Reactive Extensions - MIT License, Copyright (c) .NET Foundation and Contributors\n\n" +
            "Json.NET - MIT License, Copyright (c) James Newton-King\n\n" +
            "ExoPlayer - Apache License 2.0, Copyright (c) The Android Open Source Project\n\n" +
            "Rg.Plugins.Popup - MIT License, Copyright (c) Kirill Lyubimov\n\n" +
            "FFImageLoading - MIT License, Copyright (c) Daniel Luberda, Fabien Molinet\n\n" +
            "PCLStorage - MS-PL, Copyright (c) Daniel Plaisted\n\n" +
            "PullToRefresh for Xamarin.Forms - MIT License, Copyright (c) James Montemagno";

        /// <summary>
        /// It has no can-execute source, so it can always be executed.
        /// </summary>
        public ReactiveCommand AppearingCommand { get; } = new ReactiveCommand();

        public AcknowledgmentsViewModel(IAnalyticsService analytics)
        {
            // One page view is sent per execution. Nothing is tracked unless the bound view
            // executes AppearingCommand.
            AppearingCommand.Subscribe(_ => analytics.TrackingPage(TrackingPage.Acknowledgments));
        }
    }
}
