/*
 * Windows Phone page that hosts four tiles, a settings button and a tip dialog. Navigation
 * overrides play transition storyboards and drop the previous back-stack entry, and the first
 * arrival refreshes all four tiles once, guarded by a flag kept in Settings. The tipShowed field
 * is set when the tip animation starts or when the app leaves the page, so the tip animation runs
 * at most once per page instance.
 */
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Settings;
using System;
using System.Threading;
using System.Windows;

namespace Tiles
{
    public partial class TilesPage : PhoneApplicationPage
    {
        /// <summary>
        /// navigatedToTask records whether the last departure targeted TaskPage; returning from
        /// there skips the delay below.
        /// </summary>
        bool tipShowed, navigatedToTask;

        DateTime creationTime;

        public TilesPage()
        {
            this.creationTime = DateTime.Now;
            InitializeComponent();

            TiltEffect.TiltableItems.Add(typeof(Tile));

            if (!tipShowed && Settings.Settings.ShowTip)
            {
                TipDialog.Visibility = Visibility.Visible;
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            if (e.IsNavigationInitiator && e.NavigationMode == System.Windows.Navigation.NavigationMode.Back)
            {
                if (!navigatedToTask)
                {
                    // Returning from any page other than TaskPage blocks the UI thread for 350 ms
                    // before the backward-in storyboard starts.
                    Thread.Sleep(TimeSpan.FromMilliseconds(350));
                }
                NavigationInBackward.Begin();
            }

            if (this.NavigationService.CanGoBack)
            {
                // Removing the entry means pressing Back here leaves the app instead of returning
                // to the page that navigated in.
                this.NavigationService.RemoveBackEntry();
            }

            if (!Settings.Settings.Updated)
            {
                // The flag is set before the updates, so they run only while Updated is false.
                Settings.Settings.Updated = true;
                AirplaneTile.Update();
                WiFiTile.Update();
                BluetoothTile.Update();
                CellularTile.Update();
            }
            base.OnNavigatedTo(e);
        }

        protected override void OnNavigatingFrom(System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            if (e.IsNavigationInitiator)
            {
                tipShowed = true;
                switch (e.NavigationMode)
                {
                    case System.Windows.Navigation.NavigationMode.New:
                        NavigationOutForward.Begin();
                        break;
                    case System.Windows.Navigation.NavigationMode.Back:
                        NavigationOutBackward.Begin();
                        break;
                }
            }

            navigatedToTask = e.Uri.OriginalString.StartsWith("/TaskPage.xaml");
            base.OnNavigatingFrom(e);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/Settings;component/SettingsPage.xaml", UriKind.Relative));
        }

        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            if (!tipShowed && Settings.Settings.ShowTip)
            {
                tipShowed = true;
                ShowTipDialogAnimation.Begin();
            }
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so only a definite check turns the tip off.
            if (ShowTipCheckBox.IsChecked == true)
            {
                Settings.Settings.ShowTip = false;
            }

            HideTipDialogAnimation.Begin();
        }

        protected override void OnBackKeyPress(System.ComponentModel.CancelEventArgs e)
        {
            // While the tip is visible and its hide animation is stopped, Back only hides the tip;
            // a press during the animation proceeds normally.
            if (TipDialog.Visibility == Visibility.Visible && HideTipDialogAnimation.GetCurrentState() == System.Windows.Media.Animation.ClockState.Stopped)
            {
                e.Cancel = true;
                HideTipDialogAnimation.Begin();
            }
            base.OnBackKeyPress(e);
        }
    }
}
