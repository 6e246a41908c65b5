using Microsoft.Phone.Controls;
using System.Windows;
using System.Windows.Navigation;

namespace Tiles
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // The phone navigates the new frame to the start page (WMAppManifest.xml) or to a pinned tile's page.
            PhoneApplicationFrame rootFrame = new PhoneApplicationFrame();
            rootFrame.Navigated += CompleteInitializePhoneApplication;
        }

        /// <summary>
        /// Runs once. It unhooks itself before showing the frame, so later navigations do not
        /// reassign RootVisual.
        /// </summary>
        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            PhoneApplicationFrame rootFrame = (PhoneApplicationFrame)sender;
            rootFrame.Navigated -= CompleteInitializePhoneApplication;
            RootVisual = rootFrame;
        }
    }
}
