// Stand-in for the Unity engine's PlayerPrefs, kept in a JSON file, and JsonUtility, through
// System.Text.Json over public fields.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        /// <summary>
        /// The JSON file that holds the keys; the start sets it.
        /// </summary>
        public static string file = "PlayerPrefs.json";

        static Dictionary<string, string> Read()
        {
            return File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
        }

        public static bool HasKey(string key)
        {
            return Read().ContainsKey(key);
        }

        public static string GetString(string key)
        {
            return Read().TryGetValue(key, out var value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            var keys = Read();
            keys[key] = value;
            File.WriteAllText(file, JsonSerializer.Serialize(keys));
        }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        /// <summary>
        /// A field that the JSON lacks keeps its initializer.
        /// </summary>
        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, options);
        }
    }
}
