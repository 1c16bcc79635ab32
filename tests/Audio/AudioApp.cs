using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Android.App;
using Autofac;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.App.Tests;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using ZenroTra.Core.ViewModels.Live;
using ZenroTra.Core.ViewModels.Program;
using ZenroTra.Droid.Services;
using ZenroTra.Forms.Views.Live;
using ZenroTra.Forms.Views.Program;
using ZenroTra.Forms.Views.TopInformation;

namespace ZenroTra.Audio.Tests
{
    /// <summary>
    /// The app taken to its tabs with the notices closed, and the ways in to the player: a
    /// program's details page, the timetable's "now" slot, the player bar. Every state the audio
    /// service takes from then on is kept in States.
    /// </summary>
    public abstract class AudioApp : TheApp
    {
        /// <summary>The media notification's id.</summary>
        protected const int MediaNotification = 2016;

        protected readonly List<AudioState> States = new List<AudioState>();

        protected AndroidHost Device { get; private set; }

        /// <summary>The app's audio service (one for the app's life).</summary>
        protected static AudioService_Droid Audio => (AudioService_Droid)AppContainer.Container.Resolve<IAudioService>();

        protected void LaunchToPrograms()
        {
            Device = LaunchToTabs();
            Screen.WaitForPage<TopPopupPage>();
            Screen.Tap(Strings.OK);
            Screen.WaitForPage<MainListPage>();
            Audio.State.Subscribe(state =>
            {
                lock (States)
                {
                    States.Add(state);
                }
            });
        }

        /// <summary>The first program's details page, its play button not yet tapped.</summary>
        protected DetailsViewModel OpenProgram()
        {
            LaunchToPrograms();
            var programs = (MainListViewModel)Screen.Front.BindingContext;
            Assert.True(Screen.WaitFor(() => programs.ProgramList.Count > 0));
            Screen.TapItem(programs.ProgramList[0]);
            return (DetailsViewModel)Screen.WaitForPage<DetailsPage>().BindingContext;
        }

        /// <summary>The timetable and the slot on now, as the Live tab shows them.</summary>
        protected (TimeTableViewModel Timetable, LiveContentsViewCellModel Now) OpenTimetable()
        {
            LaunchToPrograms();
            Screen.TapTab(1);
            var timetable = (TimeTableViewModel)Screen.WaitForPage<TimeTablePage>().BindingContext;
            Assert.True(Screen.WaitFor(() => timetable.GroupedLiveList.SelectMany(g => g).Any(c => c.IsNow.Value)));
            return (timetable, timetable.GroupedLiveList.SelectMany(g => g).First(c => c.IsNow.Value));
        }

        /// <summary>The button on the screen bound to command (the player bar's or the page's own).</summary>
        protected static Button ButtonFor(ICommand command) => Screen.Elements.OfType<Button>().Single(b => b.Command == command);

        protected static void Until(AudioState state) =>
            Assert.True(Screen.WaitFor(() => Audio.State.Value == state), $"The audio did not reach {state}; it is {Audio.State.Value}.");

        /// <summary>The user drags the slider's thumb to value and lets go.</summary>
        protected static void Drag(Slider slider, double value) => AndroidHost.Current.Invoke(() =>
        {
            ((ISliderController)slider).SendDragStarted();
            slider.Value = value;
            ((ISliderController)slider).SendDragCompleted();
        });
    }
}
