/*
 * Code-behind for a control that stands for one TileType. A tap, told apart from a drag by the
 * distance between press and release, navigates the root frame to TaskPage with that type in the
 * query. Its context menu pins a Start tile for the same URI. ContextMenu_Loaded disables the pin
 * item when a tile with this NavigationUri is already active. OnPinClick copies the type's large
 * and small images from the package into Shared/ShellContent once, then creates a FlipTileData
 * tile pointing at them. Update repeats the image copy and refreshes the background images of the
 * matching pinned tile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Tiles.Resources;

namespace Tiles
{
    public partial class Tile : UserControl
    {
        /// <summary>
        /// Type drives the navigation URI, the image file names and the displayed title, so it must
        /// be set before any of them is used.
        /// </summary>
        public TileType Type { get; set; }
        public ImageSource TileSource
        {
            get { return this.tile.Source;  }
            set { this.tile.Source = value; }
        }

        /// <summary>
        /// Largest press-to-release distance, in root visual units, that still counts as a tap. It
        /// is compared squared (48 × 48 = 2304) to avoid a square root.
        /// </summary>
        private const float MAXIMUM_TAP_OFFSET = 48;
        private Point pressPosition;

        private Uri navigationUri = null;
        public Uri NavigationUri
        { 
            get
            {
                if (navigationUri == null)
                {
                    // Built once from Type and cached, e.g. TileType.WiFi yields
                    // "/TaskPage.xaml?task=WiFi", and setting Type later does not change it.
                    // Pinned tiles are found by comparing against this exact URI.
                    navigationUri = new Uri("/TaskPage.xaml?task=" + Type, UriKind.Relative);
                }
                return navigationUri;
            }
        }

        public Tile()
        {
            InitializeComponent();

            PinMenuItem.Header = LocalizedStrings.PinToStart;
        }

        /* Show the button only if it isn't in the start-page yet */
        private void ContextMenu_Loaded(object sender, RoutedEventArgs e)
        {
            // Reset on every load so that a tile unpinned since the menu last opened can be pinned
            // again.
            PinMenuItem.IsEnabled = true;

            List<ShellTile> activeTiles = new List<ShellTile> (ShellTile.ActiveTiles);
            foreach (ShellTile tile in activeTiles)
            {
                // The match includes the task query, so only a pinned tile for this same Type
                // disables the item.
                if (tile.NavigationUri.Equals(this.NavigationUri))
                {
                    PinMenuItem.IsEnabled = false;
                    break;
                }
            }
        }
        
        private void OnPinClick(object sender, RoutedEventArgs e)
        {
            // For Type Bluetooth these become "tile.bluetooth.png" and "tile.small.bluetooth.png",
            // read from Images/ in the package and written under Shared/ShellContent/.
            string tileImageFilename = "tile." + TypeToBasename(Type) + ".png";
            string tileSmallImageFilename = "tile.small." + TypeToBasename(Type) + ".png";
            string tileImagePath = "Shared/ShellContent/" + tileImageFilename;
            string tileSmallImagePath = "Shared/ShellContent/" + tileSmallImageFilename;

            // The one and only way to refer to local images as a tile is by referencing an image
            // that has been written in the stream to Shared/ShellContent of isolated storage.
            // Since Image is lazy loaded, we need streams so we can write outside of the Image scope.
            // Also, care is taken to only write the file once or we get an exception.
            using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (!storage.FileExists(tileImagePath))
                {
                    // Because of the FileExists check, a copy written earlier is never replaced,
                    // even if the packaged image changes.
                    using (IsolatedStorageFileStream fileStream = storage.OpenFile(tileImagePath, System.IO.FileMode.OpenOrCreate))
                    {
                        using (Stream imageStream = Application.GetResourceStream(new Uri("Images/" + tileImageFilename, UriKind.Relative)).Stream)
                        {
                            // The buffer is sized from the resource stream's Length and filled by
                            // one Read, then written out in one call.
                            byte[] bytes = new byte[imageStream.Length];
                            imageStream.Read(bytes, 0, bytes.Length);
                            fileStream.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                if (!storage.FileExists(tileSmallImagePath))
                {
                    using (IsolatedStorageFileStream fileStream = storage.OpenFile(tileSmallImagePath, System.IO.FileMode.OpenOrCreate))
                    {
                        using (Stream imageStream = Application.GetResourceStream(new Uri("Images/" + tileSmallImageFilename, UriKind.Relative)).Stream)
                        {
                            byte[] bytes = new byte[imageStream.Length];
                            imageStream.Read(bytes, 0, bytes.Length);
                            fileStream.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
            }
            
            // The isostore:/ URIs point the tile at the copies just written. Title copies the
            // label this control is currently showing.
            FlipTileData tileData = new FlipTileData()
                {
                    BackgroundImage = new Uri("isostore:/" + tileImagePath, UriKind.Absolute),
                    SmallBackgroundImage = new Uri("isostore:/" + tileSmallImagePath, UriKind.Absolute),
                    Title = this.title.Text
                };
            // The false argument declares no wide tile support. ContextMenu_Loaded keeps a second
            // tile with the same URI from being created by disabling the menu item.
            ShellTile.Create(NavigationUri, tileData, false);
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Measured against the root visual rather than this control, so press and release
            // share one frame of reference.
            pressPosition = e.GetPosition(Application.Current.RootVisual);
            base.OnMouseLeftButtonDown(e);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Example: a press at (100, 200) and a release at (130, 230) give 900 + 900 = 1800 <
            // 2304, a tap that navigates. A release at (140, 240) gives 3200 and is ignored as a
            // drag.
            Point releasePosition = e.GetPosition(Application.Current.RootVisual);

            // Tapped (no move/dragging)
            if ((releasePosition.X - pressPosition.X) * (releasePosition.X - pressPosition.X)
              + (releasePosition.Y - pressPosition.Y) * (releasePosition.Y - pressPosition.Y)
              < MAXIMUM_TAP_OFFSET * MAXIMUM_TAP_OFFSET)
            {
                (Application.Current.RootVisual as PhoneApplicationFrame).Navigate(NavigationUri);
            }    
                
            base.OnMouseLeftButtonUp(e);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Title
            if (!DesignerProperties.IsInDesignTool)
            {
                // Runs only at run time; in the design tool the title text is left as it is.
                this.title.Text = TileTitles.GetTitle(Type);
            }
        }

        /**
         * ms-appx makes the OpenReadResource impossible to use, as it doesn't map to it like in the root.
         * The only way I can get this to work is like this, as a bitmap and then write it out with isolated storage
         * which can then be used in the secondary tile creation. 
         */
        private static String TypeToBasename(TileType type)
        {
            switch (type)
            {
                case TileType.AirplaneMode:
                    return "airplane";
                case TileType.WiFi:
                    return "wifi";
                case TileType.Bluetooth:
                    return "bluetooth";
                case TileType.Cellular:
                    return "cellular";
                case TileType.Location:
                    return "location";
                case TileType.Maps:
                    return "maps";
            }

            // Types not listed give "unknown", so the image paths become tile.unknown.png and
            // tile.small.unknown.png.
            return "unknown";
        }

        public void Update()
        {
            // Only a pinned tile whose URI matches this control is touched. When none is pinned,
            // nothing is copied or updated.
            foreach (ShellTile tile in ShellTile.ActiveTiles)
            {
                if (tile.NavigationUri.Equals(this.NavigationUri))
                {
                    string tileImageFilename = "tile." + TypeToBasename(Type) + ".png";
                    string tileSmallImageFilename = "tile.small." + TypeToBasename(Type) + ".png";
                    string tileImagePath = "Shared/ShellContent/" + tileImageFilename;
                    string tileSmallImagePath = "Shared/ShellContent/" + tileSmallImageFilename;

                    using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication())
                    {
                        // This is the same write-once copy as in OnPinClick, so Update still works
                        // if the images were never written.
                        if (!storage.FileExists(tileImagePath))
                        {
                            using (IsolatedStorageFileStream fileStream = storage.OpenFile(tileImagePath, System.IO.FileMode.OpenOrCreate))
                            {
                                using (Stream imageStream = Application.GetResourceStream(new Uri("Images/" + tileImageFilename, UriKind.Relative)).Stream)
                                {
                                    byte[] bytes = new byte[imageStream.Length];
                                    imageStream.Read(bytes, 0, bytes.Length);
                                    fileStream.Write(bytes, 0, bytes.Length);
                                }
                            }
                        }
                        if (!storage.FileExists(tileSmallImagePath))
                        {
                            using (IsolatedStorageFileStream fileStream = storage.OpenFile(tileSmallImagePath, System.IO.FileMode.OpenOrCreate))
                            {
                                using (Stream imageStream = Application.GetResourceStream(new Uri("Images/" + tileSmallImageFilename, UriKind.Relative)).Stream)
                                {
                                    byte[] bytes = new byte[imageStream.Length];
                                    imageStream.Read(bytes, 0, bytes.Length);
                                    fileStream.Write(bytes, 0, bytes.Length);
                                }
                            }
                        }
                    }

                    FlipTileData tileData = new FlipTileData()
                        {
                            BackgroundImage = new Uri("isostore:/" + tileImagePath, UriKind.Absolute),
                            SmallBackgroundImage = new Uri("isostore:/" + tileSmallImagePath, UriKind.Absolute)
                        };
                    // Only the two background images are supplied here; Title is not set.
                    tile.Update(tileData);

                    break;
                }
            }
        }
    }
}
