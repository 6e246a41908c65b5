// Stand-in for the Windows Phone API's IsolatedStorageSettings, which these machines don't have:
// the app's key/value settings, kept for real in a file in .NET isolated storage.
using System.Collections.Generic;
using System.Text.Json;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        private const string FileName = "ApplicationSettings.json";

        private static IsolatedStorageSettings applicationSettings;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                if (applicationSettings == null)
                {
                    applicationSettings = new IsolatedStorageSettings();
                    applicationSettings.Load();
                }
                return applicationSettings;
            }
        }

        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public bool Contains(string key)
        {
            return values.ContainsKey(key);
        }

        public void Save()
        {
            using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForAssembly())
            using (IsolatedStorageFileStream stream = storage.CreateFile(FileName))
            {
                JsonSerializer.Serialize(stream, values);
            }
        }

        private void Load()
        {
            using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                if (!storage.FileExists(FileName))
                    return;
                using (IsolatedStorageFileStream stream = storage.OpenFile(FileName, FileMode.Open))
                {
                    // This stub reads saved values back only as strings or booleans, unlike the
                    // Windows Phone class, which restores any type its serializer can write.
                    foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(stream))
                    {
                        if (pair.Value.ValueKind == JsonValueKind.String)
                            values[pair.Key] = pair.Value.GetString();
                        else
                            values[pair.Key] = pair.Value.GetBoolean();
                    }
                }
            }
        }
    }
}
