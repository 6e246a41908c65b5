/*
 * Checks, under a German UI culture, that renaming and resetting tile titles reach the stored
 * settings and the pinned tile, that defaults and app strings come from the localized resources,
 * that task names map to tile types, and that the tip flag is stored.
 */
using System;
using System.Globalization;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Phone.Shell;
using Xunit;

namespace Tiles.Tests
{
    public class TilesTests
    {
        // LocalizedStrings picks its language once, on first use: every test runs under de-DE.
        [ModuleInitializer]
        internal static void UseGermanPhone()
        {
            // Setting the default culture as well as the current thread's culture makes threads
            // started later use de-DE too.
            CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
        }

        [Fact]
        public void RenameKeepsTheTitleAndRenamesThePinnedTile()
        {
            // Pins a tile whose URI ends in WiFi, so the WiFi setter has a tile to rename.
            ShellTile.Create(new Uri("/TaskPage.xaml?task=WiFi", UriKind.Relative), new StandardTileData { Title = "WLAN" }, false);

            TileTitles.SetTitle(TileType.WiFi, "Funk");

            Assert.Equal("Funk", TileTitles.GetTitle(TileType.WiFi));
            Assert.Equal("Funk", IsolatedStorageSettings.ApplicationSettings["WiFiTitle"]);
            Assert.Equal("Funk", ShellTile.ActiveTiles.Single(tile => tile.NavigationUri.OriginalString.EndsWith("WiFi")).Data.Title);

            // A whitespace title is ignored by SetTitle, so the earlier rename stays.
            TileTitles.SetTitle(TileType.WiFi, " ");
            Assert.Equal("Funk", TileTitles.GetTitle(TileType.WiFi));
        }

        [Fact]
        public void ResetBringsBackTheLocalizedTitle()
        {
            TileTitles.SetTitle(TileType.Bluetooth, "Blauzahn");

            // Resetting stores an empty string, so the getter falls back to the localized
            // Bluetooth title.
            TileTitles.SetDefaultTitle(TileType.Bluetooth);

            Assert.Equal(LocalizedStrings.Bluetooth, TileTitles.GetTitle(TileType.Bluetooth));
            Assert.Equal(string.Empty, IsolatedStorageSettings.ApplicationSettings["BluetootTitle"]);
        }

        [Fact]
        public void DefaultTitlesFollowThePhoneLanguage()
        {
            Assert.Equal("WLAN", TileTitles.GetDefaultTitle(TileType.WiFi));
        }

        [Fact]
        public void AppStringsComeFromTheResx()
        {
            Assert.Equal("save", AppResources.Save);
            Assert.Equal("cancel", AppResources.Cancel);
        }

        [Fact]
        public void TaskNamesTurnIntoTileTypes()
        {
            Assert.Equal(TileType.Location, TileTitles.GetTileType("Location"));
            // Unknown names throw rather than fall back.
            Assert.Throws<ArgumentException>(() => TileTitles.GetTileType("Torch"));
        }

        [Fact]
        public void DontShowAgainIsStored()
        {
            Settings.Settings.ShowTip = false;

            Assert.False(Settings.Settings.ShowTip);
            Assert.Equal(false, IsolatedStorageSettings.ApplicationSettings["Tip"]);
        }
    }
}
