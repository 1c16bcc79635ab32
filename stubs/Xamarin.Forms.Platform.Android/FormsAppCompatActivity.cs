// Stands in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: the activity that hosts a Xamarin.Forms
// Application. LoadApplication puts the application on the screen; the activity's lifecycle starts, sleeps and resumes
// it as Android's does (created then started: Start; paused then stopped: Sleep; restarted then started: Resume); the
// back key goes to the pages first.
using System;
using Android.App;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        private enum LifecycleState
        {
            None,
            Create,
            Start,
            Restart,
            Resume,
            Pause,
            Stop,
            Destroy,
        }

        private Xamarin.Forms.Application _application;
        private LifecycleState _currentState;

        /// <summary>
        /// This is only stored and no renderer here reads it, whereas the platform's tabbed page
        /// renderer inflates its tab bar from this layout resource.
        /// </summary>
        public static int TabLayoutResource { get; set; }

        /// <summary>
        /// This is only stored as well, whereas the platform's navigation page renderer inflates
        /// its toolbar from this layout resource.
        /// </summary>
        public static int ToolbarResource { get; set; }

        protected void LoadApplication(Xamarin.Forms.Application application)
        {
            _application = application ?? throw new ArgumentNullException(nameof(application));
            Xamarin.Forms.Application.SetCurrentApplication(application);
            Screen.Show(this, application);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetState(LifecycleState.Create);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SetState(LifecycleState.Start);
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            SetState(LifecycleState.Restart);
        }

        protected override void OnResume()
        {
            base.OnResume();
            SetState(LifecycleState.Resume);
        }

        protected override void OnPause()
        {
            base.OnPause();
            SetState(LifecycleState.Pause);
        }

        protected override void OnStop()
        {
            base.OnStop();
            SetState(LifecycleState.Stop);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            SetState(LifecycleState.Destroy);
            Screen.Hide(this);
        }

        public override void OnBackPressed()
        {
            if (Screen.SendBackButtonPressed())
            {
                return;
            }
            base.OnBackPressed();
        }

        private void SetState(LifecycleState state)
        {
            var previous = _currentState;
            _currentState = state;

            if (_application == null)
            {
                return;
            }
            if (previous == LifecycleState.Create && _currentState == LifecycleState.Start)
            {
                _application.SendStart();
            }
            else if (previous == LifecycleState.Restart && _currentState == LifecycleState.Start)
            {
                _application.SendResume();
            }
            else if (previous == LifecycleState.Pause && _currentState == LifecycleState.Stop)
            {
                _application.SendSleep();
            }
        }
    }
}
