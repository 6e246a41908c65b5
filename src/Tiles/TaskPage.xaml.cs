/*
 * Opens the phone page for the tile named in the task query value when this page is first
 * navigated to, and on Back moves on to the previous page or TilesPage.
 */
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;
using System;
using System.Windows.Navigation;
using Windows.System;

namespace Tiles
{
    public partial class TaskPage : PhoneApplicationPage
    {
        public TaskPage()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Only a New navigation launches the task, so returning to this page does not open the
            // settings again.
            if (e.NavigationMode == NavigationMode.New)
            {
                // GetTileType throws ArgumentException for a name outside the six tile types, so
                // each value that reaches the switch has a case and no default is needed; for
                // example, task=WiFi opens the Wi-Fi connection settings.
                switch (TileTitles.GetTileType(NavigationContext.QueryString["task"]))
                {
                    case TileType.AirplaneMode:
                        new ConnectionSettingsTask() { ConnectionSettingsType = ConnectionSettingsType.AirplaneMode }.Show();
                        break;
                    case TileType.WiFi:
                        new ConnectionSettingsTask() { ConnectionSettingsType = ConnectionSettingsType.WiFi }.Show();
                        break;
                    case TileType.Bluetooth:
                        new ConnectionSettingsTask() { ConnectionSettingsType = ConnectionSettingsType.Bluetooth }.Show();
                        break;
                    case TileType.Cellular:
                        new ConnectionSettingsTask() { ConnectionSettingsType = ConnectionSettingsType.Cellular }.Show();
                        break;
                    case TileType.Location:
                        Launcher.LaunchUriAsync(new Uri("ms-settings-location:"));
                        break;
                    case TileType.Maps:
                        new MapsTask().Show();
                        break;
                }
            }
            else if (e.NavigationMode == NavigationMode.Back)
            {
                // Back from the phone's page: to the main page, which the app has not opened yet when started from a pinned tile.
                // TilesPage removes this page's back entry when it opens, so Back there leaves the app.
                if (this.NavigationService.CanGoBack)
                    this.NavigationService.GoBack();
                else
                    this.NavigationService.Navigate(new Uri("/TilesPage.xaml", UriKind.Relative));
            }
            base.OnNavigatedTo(e);
        }
    }
}
