/*
 * Keeps the user's titles for the six tiles in Settings.Settings and in step with the pinned tiles
 * on the Start screen. Each title property reads the stored title and falls back to its localized
 * default when none is stored. Its setter stores the title, or an empty string when the title
 * equals the default, and renames the first pinned tile whose navigation URI ends with the type
 * name. SetTitle, SetDefaultTitle and the lookups by TileType or by type name all go through these
 * properties or the LocalizedStrings defaults.
 */
using Microsoft.Phone.Shell;
using System;

namespace Tiles
{
    /// <summary>
    /// Static only: every title lives in Settings.Settings, so all pages see the same values
    /// without an instance.
    /// </summary>
    public class TileTitles
    {
        /// <summary>
        /// Current Airplane mode title: the stored one, or LocalizedStrings.AirplaneMode when the
        /// stored one is null or empty, so the default follows the phone language.
        /// </summary>
        public static string AirplaneMode
        {
            get
            {
                // IsNullOrEmpty covers both a setting that was never saved and the empty string
                // the setter stores for the default.
                if (String.IsNullOrEmpty(Settings.Settings.AirplaneTitle))
                    return LocalizedStrings.AirplaneMode;
                else
                    return Settings.Settings.AirplaneTitle;
            }
            set
            {
                // A value equal to the default is stored as an empty string, so the getter falls
                // back to LocalizedStrings and the title keeps following the phone language
                // instead of being fixed in one language.
                if (value != LocalizedStrings.AirplaneMode)
                    Settings.Settings.AirplaneTitle = value;
                else
                    Settings.Settings.AirplaneTitle = String.Empty;
                
                // ActiveTiles holds the tiles pinned to the Start screen; the title is saved
                // before this loop, so it is kept even when no tile matches.
                foreach (ShellTile tile in ShellTile.ActiveTiles)
                {
                    // Matches tiles by URI suffix, such as /TaskPage.xaml?task=AirplaneMode; the
                    // break renames only the first match.
                    if (tile.NavigationUri.OriginalString.EndsWith(TileType.AirplaneMode.ToString() ))
                    {
                        // The tile gets the value as given, even when the stored setting became an
                        // empty string.
                        tile.Update(new StandardTileData() { Title = value });
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as AirplaneMode, for the Wi-Fi tile.
        /// </summary>
        public static string WiFi
        {
            get
            {
                if (String.IsNullOrEmpty(Settings.Settings.WifiTitle))
                    return LocalizedStrings.WiFi;
                else
                    return Settings.Settings.WifiTitle;
            }
            set
            {
                // Under de-DE, setting WLAN (the default) stores an empty string, while Funk is
                // stored as Funk and read back unchanged.
                if (value != LocalizedStrings.WiFi)
                    Settings.Settings.WifiTitle = value;
                else
                    Settings.Settings.WifiTitle = String.Empty;

                foreach (ShellTile tile in ShellTile.ActiveTiles)
                {
                    // Any URI ending in WiFi matches, so the pinned tile opened with task=WiFi is
                    // the one renamed.
                    if (tile.NavigationUri.OriginalString.EndsWith(TileType.WiFi.ToString()))
                    {
                        tile.Update(new StandardTileData() { Title = value });
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for the maps tile.
        /// </summary>
        public static string Maps
        {
            get
            {
                if (String.IsNullOrEmpty(Settings.Settings.MapsTitle))
                    return LocalizedStrings.Maps;
                else
                    return Settings.Settings.MapsTitle;
            }
            set
            {
                if (value != LocalizedStrings.Maps)
                    Settings.Settings.MapsTitle = value;
                else
                    Settings.Settings.MapsTitle = String.Empty;

                foreach (ShellTile tile in ShellTile.ActiveTiles)
                {
                    if (tile.NavigationUri.OriginalString.EndsWith(TileType.Maps.ToString()))
                    {
                        tile.Update(new StandardTileData() { Title = value });
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for the Bluetooth tile.
        /// </summary>
        public static string Bluetooth
        {
            get
            {
                if (String.IsNullOrEmpty(Settings.Settings.BluetoothTitle))
                    return LocalizedStrings.Bluetooth;
                else
                    return Settings.Settings.BluetoothTitle;
            }
            set
            {
                if (value != LocalizedStrings.Bluetooth)
                    Settings.Settings.BluetoothTitle = value;
                else
                    Settings.Settings.BluetoothTitle = String.Empty;

                foreach (ShellTile tile in ShellTile.ActiveTiles)
                {
                    if (tile.NavigationUri.OriginalString.EndsWith(TileType.Bluetooth.ToString()))
                    {
                        tile.Update(new StandardTileData() { Title = value });
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for the cellular tile.
        /// </summary>
        public static string Cellular
        {
            get
            {
                if (String.IsNullOrEmpty(Settings.Settings.CellularTitle))
                    return LocalizedStrings.Cellular;
                else
                    return Settings.Settings.CellularTitle;
            }
            set
            {
                if (value != LocalizedStrings.Cellular)
                    Settings.Settings.CellularTitle = value;
                else
                    Settings.Settings.CellularTitle = String.Empty;

                foreach (ShellTile tile in ShellTile.ActiveTiles)
                {
                    if (tile.NavigationUri.OriginalString.EndsWith(TileType.Cellular.ToString()))
                    {
                        tile.Update(new StandardTileData() { Title = value });
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for the location tile.
        /// </summary>
        public static string Location
        {
            get
            {
                if (String.IsNullOrEmpty(Settings.Settings.LocationTitle))
                    return LocalizedStrings.Location;
                else
                    return Settings.Settings.LocationTitle;
            }
            set
            {
                if (value != LocalizedStrings.Location)
                    Settings.Settings.LocationTitle = value;
                else
                    Settings.Settings.LocationTitle = String.Empty;

                foreach (ShellTile tile in ShellTile.ActiveTiles)
                {
                    if (tile.NavigationUri.OriginalString.EndsWith(TileType.Location.ToString()))
                    {
                        tile.Update(new StandardTileData() { Title = value });
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resets a tile by assigning its localized default to the matching property, whose setter
        /// then stores an empty string and renames the pinned tile back; an unknown type value does
        /// nothing.
        /// </summary>
        public static void SetDefaultTitle( TileType type )
        {
            switch( type )
            {
                case TileType.AirplaneMode:
                    AirplaneMode = LocalizedStrings.AirplaneMode;
                    break;
                case TileType.WiFi:
                    WiFi = LocalizedStrings.WiFi;
                    break;
                case TileType.Bluetooth:
                    Bluetooth = LocalizedStrings.Bluetooth;
                    break;
                case TileType.Cellular :
                    Cellular = LocalizedStrings.Cellular;
                    break;
                case TileType.Location:
                    Location = LocalizedStrings.Location;
                    break;
                case TileType.Maps:
                    Maps = LocalizedStrings.Maps;
                    break;
            }
        }

        /// <summary>
        /// Renames one tile through its property; an unknown type value matches no case and changes
        /// nothing.
        /// </summary>
        public static void SetTitle(TileType type, string title)
        {
            // Null, empty or whitespace-only titles are ignored, so a blank entry leaves the
            // previous title in place rather than resetting it; SetDefaultTitle is the way to
            // reset.
            if (String.IsNullOrWhiteSpace(title))
                return;
            switch( type )
            {
                case TileType.AirplaneMode:
                    AirplaneMode = title;
                    break;
                case  TileType.WiFi:
                    WiFi = title;
                    break;
                case TileType.Bluetooth:
                    Bluetooth = title;
                    break;
                case TileType.Cellular:
                    Cellular = title;
                    break;
                case TileType.Location:
                    Location = title;
                    break;
                case TileType.Maps:
                    Maps = title;
                    break;
            }
        }

        /// <summary>
        /// Returns the title a tile shows now, custom or localized, or an empty string for a value
        /// outside the six members, such as (TileType)6.
        /// </summary>
        public static string GetTitle( TileType type )
        {
            switch (type)
            {
                case TileType.AirplaneMode:
                    return AirplaneMode;
                case TileType.WiFi:
                    return WiFi;
                case TileType.Bluetooth:
                    return Bluetooth;
                case TileType.Cellular:
                    return Cellular;
                case TileType.Location:
                    return Location;
                case TileType.Maps:
                    return Maps;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the localized title whatever the user stored; SettingsPage passes it to
        /// TitlePage in the query string.
        /// </summary>
        public static string GetDefaultTitle(TileType type)
        {
            switch (type)
            {
                case TileType.AirplaneMode:
                    return LocalizedStrings.AirplaneMode;
                case TileType.WiFi:
                    return LocalizedStrings.WiFi;
                case TileType.Bluetooth:
                    return LocalizedStrings.Bluetooth;
                case TileType.Cellular:
                    return LocalizedStrings.Cellular;
                case TileType.Location:
                    return LocalizedStrings.Location;
                case TileType.Maps:
                    return LocalizedStrings.Maps;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// String-keyed form of GetTitle: typeName must equal an enum member name exactly, case
        /// included, so wifi gives an empty string while WiFi gives the Wi-Fi title.
        /// </summary>
        public static string GetTitle(string typeName)
        {
            if (typeName == TileType.AirplaneMode.ToString())
            {
                return AirplaneMode;
            }
            else if (typeName == TileType.WiFi.ToString())
            {
                return WiFi;
            }
            else if (typeName == TileType.Bluetooth.ToString())
            {
                return Bluetooth;
            }
            else if (typeName == TileType.Cellular.ToString())
            {
                return Cellular;
            }
            else if (typeName == TileType.Location.ToString())
            {
                return Location;
            }
            else if (typeName == TileType.Maps.ToString())
            {
                return Maps;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// String-keyed form of GetDefaultTitle, with the same exact-name matching and an
        /// empty-string result for unknown names.
        /// </summary>
        public static string GetDefaultTitle(string typeName)
        {
            if (typeName == TileType.AirplaneMode.ToString())
            {
                return LocalizedStrings.AirplaneMode;
            }
            else if (typeName == TileType.WiFi.ToString())
            {
                return LocalizedStrings.WiFi;
            }
            else if (typeName == TileType.Bluetooth.ToString())
            {
                return LocalizedStrings.Bluetooth;
            }
            else if (typeName == TileType.Cellular.ToString())
            {
                return LocalizedStrings.Cellular;
            }
            else if (typeName == TileType.Location.ToString())
            {
                return LocalizedStrings.Location;
            }
            else if (typeName == TileType.Maps.ToString())
            {
                return LocalizedStrings.Maps;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Turns a task name from a tile URI back into a TileType; unlike the title lookups, it
        /// throws ArgumentException for an unknown name such as Torch instead of returning a
        /// fallback.
        /// </summary>
        public static TileType GetTileType(string typeName)
        {
            if (typeName == TileType.AirplaneMode.ToString())
                return TileType.AirplaneMode;
            else if (typeName == TileType.WiFi.ToString())
                return TileType.WiFi;
            else if (typeName == TileType.Bluetooth.ToString())
                return TileType.Bluetooth;
            else if (typeName == TileType.Cellular.ToString())
                return TileType.Cellular;
            else if (typeName == TileType.Location.ToString())
                return TileType.Location;
            else if (typeName == TileType.Maps.ToString())
                return TileType.Maps;
            else
                throw new ArgumentException("Nie ma takiego typu kafelków: " + typeName);
        }
    }
}
