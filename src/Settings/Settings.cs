/*
 * Holds the tile titles and two flags, ShowTip and Updated, as static fields mirrored in the
 * application's IsolatedStorageSettings. Every getter calls LoadIfNeeded before returning its
 * field, and LoadIfNeeded reads every key from storage while loaded is false. Every setter assigns
 * its field, then writes and saves that one key through SaveValue. GetValueOrDefault falls back to
 * the field's current value when a key was never stored, so on a fresh install the titles read as
 * null, ShowTip as true and Updated as false.
 */
using Tiles.Resources;
using Tiles;
using System.IO.IsolatedStorage;

namespace Settings
{
   
    public class Settings
    {
        /// <summary>
        /// Storage keys, matched exactly as spelled. Changing one leaves values saved under the old
        /// key unreachable, and the matching getter then returns its default.
        /// </summary>
        private const string AirplaneTitleKeyName   = "AirplaneTitle";
        private const string WiFiTitleKeyName       = "WiFiTitle";
        private const string BluetoothTitleKeyName  = "BluetootTitle";
        private const string CellularTitleKeyName   = "CellularTitle";
        private const string LocationTitleKeyName   = "LocationTitle";
        private const string MapTitleKeyName        = "MapTitle";
        private const string ShowTipKeyName         = "Tip";
        private const string UpdatedKeyName         = "Updated";   

        private static bool loaded = false;
        
        /// <summary>
        /// True is what ShowTip reports until something is saved under the Tip key.
        /// </summary>
        private static bool showTip = true;
        /// <summary>
        /// Title fields start null and stay null until their setter stores a value, because
        /// LoadIfNeeded passes the current field as the fallback.
        /// </summary>
        private static string airplaneTitle;
        private static string wifiTitle;
        private static string bluetoothTitle;
        private static string cellularTitle;
        private static string locationTitle;
        private static string mapTitle;
        private static bool updated;

        #region Properties
        public static string AirplaneTitle
        {
            get
            {
                LoadIfNeeded();
                return airplaneTitle;
            }
            set
            {
                airplaneTitle = value;
                // The new value is saved before the setter returns and survives an app restart, at
                // the cost of a settings save on every assignment.
                SaveValue(AirplaneTitleKeyName, airplaneTitle);
            }
        }

        public static string WifiTitle
        {
            get
            {
                LoadIfNeeded();
                return wifiTitle;
            }
            set
            {
                wifiTitle = value;
                SaveValue(WiFiTitleKeyName, wifiTitle);
            }
        }

        public static string BluetoothTitle
        {
            get
            {
                LoadIfNeeded();
                return bluetoothTitle;
            }
            set
            {
                bluetoothTitle = value;
                SaveValue(BluetoothTitleKeyName, bluetoothTitle);
            }
        }

        public static string CellularTitle
        {
            get
            {
                LoadIfNeeded();
                return cellularTitle;
            }
            set
            {
                cellularTitle = value;
                SaveValue(CellularTitleKeyName, cellularTitle);
            }
        }

        public static string LocationTitle
        {
            get
            {
                LoadIfNeeded();
                return locationTitle;
            }
            set
            {
                locationTitle = value;
                SaveValue(LocationTitleKeyName, locationTitle);
            }
        }

        public static string MapsTitle
        {
            get
            {
                LoadIfNeeded();
                return mapTitle;
            }
            set
            {
                mapTitle = value;
                SaveValue(MapTitleKeyName, mapTitle);
            }
        }

        public static bool ShowTip
        {
            get
            {
                LoadIfNeeded();
                return showTip;
            }
            set
            {
                showTip = value;
                // The bool is boxed into object here and unboxed again by GetValueOrDefault<bool>.
                SaveValue(ShowTipKeyName, showTip);
            }
        }
        public static bool Updated
        {
            get
            {
                LoadIfNeeded();
                return updated;
            }
            set
            {
                updated = value;
                SaveValue(UpdatedKeyName, updated);
            }
        }
        #endregion    

        #region Private Methods

        /// <summary>
        /// Initializing on demand to prevent isolated storage access
        /// from essential code paths like startup so the application
        /// remains responsive.
        /// </summary>
        private static void LoadIfNeeded()
        {
            if (!loaded)
            {
                // Each field's own value is the fallback, e.g. with no AirplaneTitle key stored,
                // airplaneTitle keeps its current value instead of being overwritten.
                airplaneTitle = GetValueOrDefault<string>(AirplaneTitleKeyName, airplaneTitle);
                wifiTitle = GetValueOrDefault<string>(WiFiTitleKeyName, wifiTitle);
                bluetoothTitle = GetValueOrDefault<string>(BluetoothTitleKeyName, bluetoothTitle);
                cellularTitle = GetValueOrDefault<string>(CellularTitleKeyName, cellularTitle);
                locationTitle = GetValueOrDefault<string>(LocationTitleKeyName, locationTitle);
                mapTitle = GetValueOrDefault<string>(MapTitleKeyName, mapTitle);
                showTip = GetValueOrDefault<bool>(ShowTipKeyName, showTip);
                updated = GetValueOrDefault<bool>(UpdatedKeyName, updated);
            }
        }

        private static void SaveValue(string key, object value)
        {
            // The indexer adds the key, or replaces a value already stored under it.
            IsolatedStorageSettings.ApplicationSettings[key] = value;
            // Save writes the settings to isolated storage right away.
            IsolatedStorageSettings.ApplicationSettings.Save();
        }

        private static T GetValueOrDefault<T>(string key, T defaultValue)
        {
            // Contains is checked first so that a missing key yields defaultValue rather than a
            // failed lookup.
            if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                // This is a direct cast, so the stored object must already be of type T. A bool
                // key holding anything other than a boxed bool throws InvalidCastException instead
                // of falling back.
                return (T)IsolatedStorageSettings.ApplicationSettings[key];
            }
            return defaultValue;
        }
        #endregion    
    }      
}
