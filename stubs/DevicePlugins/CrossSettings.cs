// Stand-in for the Xam.Plugins.Settings package (not served here): the app's preferences, kept
// as JSON in a file in the user's local application data folder.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);
        bool GetValueOrDefault(string key, bool defaultValue);
        bool AddOrUpdateValue(string key, string value);
        bool AddOrUpdateValue(string key, bool value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new FileSettings();

        class FileSettings : ISettings
        {
            static string FilePath => Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                "App1.settings.json");

            Dictionary<string, string> Load() => File.Exists(FilePath)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath))
                : new Dictionary<string, string>();

            public string GetValueOrDefault(string key, string defaultValue) =>
                Load().TryGetValue(key, out var value) ? value : defaultValue;

            public bool GetValueOrDefault(string key, bool defaultValue) =>
                Load().TryGetValue(key, out var value) ? bool.Parse(value) : defaultValue;

            /// <summary>
            /// Unlike the package, which uses the platform's own preferences store, every change
            /// here reads the whole JSON file and writes it back; a missing file counts as empty.
            /// </summary>
            public bool AddOrUpdateValue(string key, string value)
            {
                var values = Load();
                values[key] = value;
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(values));
                return true;
            }

            public bool AddOrUpdateValue(string key, bool value) => AddOrUpdateValue(key, value.ToString());
        }
    }
}
