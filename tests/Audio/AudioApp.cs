using System.Linq;
using System.Windows.Input;
using Android.App;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.App.Tests;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using ZenroTra.Core.ViewModels.Live;
using ZenroTra.Core.ViewModels.Program;
using ZenroTra.Forms.Views.Program;

namespace ZenroTra.Audio.Tests
{
    /// <summary>
    /// The app taken to its tabs with the notices closed, and the ways in to the player: a
    /// program's details page, the timetable's "now" slot, the player bar.
    /// </summary>
    public abstract class AudioApp : TheApp
    {
        /// <summary>The media notification's id.</summary>
        protected const int MediaNotification = 2016;

        /// <summary>The device the test launched.</summary>
        protected static AndroidHost Device => AndroidHost.Current;

        /// <summary>The first program's details page, its play button not yet tapped.</summary>
        protected static DetailsViewModel OpenProgram()
        {
            LaunchToPrograms();
            var programs = (MainListViewModel)Screen.Front.BindingContext;
            Assert.True(Screen.WaitFor(() => programs.ProgramList.Count > 0));
            Screen.TapItem(programs.ProgramList[0]);
            return (DetailsViewModel)Screen.WaitForPage<DetailsPage>().BindingContext;
        }

        /// <summary>A fresh install taken to the Live tab: the timetable and the slot on now, as it shows them.</summary>
        protected static (TimeTableViewModel Timetable, LiveContentsViewCellModel Now) LaunchToTimetable()
        {
            LaunchToPrograms();
            var timetable = OpenTimetable();
            return (timetable, NowSlot(timetable));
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
