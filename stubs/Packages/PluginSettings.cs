/*
 * Replacement for the Plugin.Settings package (Xam.Plugins.Settings), which is not served here.
 * A key/value store kept in a JSON file, so settings last between runs. The file is
 * NEWSAPP_SETTINGS_FILE when that variable is set, else settings.json in the user's data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        T GetValueOrDefault<T>(string key, T defaultValue);

        bool AddOrUpdateValue<T>(string key, T value);

        void Remove(string key);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        /// <summary>
        /// Settable in this stub; in Plugin.Settings Current is get-only and backed by the
        /// platform's preference store rather than a JSON file.
        /// </summary>
        public static ISettings Current { get; set; } = new JsonFileSettings(Environment.GetEnvironmentVariable("NEWSAPP_SETTINGS_FILE")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "NewsApp", "settings.json"));
    }

    public class JsonFileSettings : ISettings
    {
        readonly string _path;
        readonly object _lock = new object();
        Dictionary<string, JToken> _values;

        public JsonFileSettings(string path)
        {
            _path = path;
            _values = File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, JToken>>(File.ReadAllText(path)) ?? new Dictionary<string, JToken>()
                : new Dictionary<string, JToken>();
        }

        public T GetValueOrDefault<T>(string key, T defaultValue)
        {
            lock (_lock)
                return _values.TryGetValue(key, out var value) ? value.ToObject<T>() : defaultValue;
        }

        public bool AddOrUpdateValue<T>(string key, T value)
        {
            lock (_lock)
            {
                _values[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
                Save();
            }
            return true;
        }

        public void Remove(string key)
        {
            lock (_lock)
                if (_values.Remove(key))
                    Save();
        }

        void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_path)));
            File.WriteAllText(_path, JsonConvert.SerializeObject(_values, Formatting.Indented));
        }
    }
}
