// Stand-in for the Unity engine's PlayerPrefs, kept in memory and written to a JSON file on Save
// and on quit, and JsonUtility, through System.Text.Json over public fields.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, string> keys;

        /// <summary>
        /// The JSON file that holds the keys; the start sets it, and the keys are read from it anew.
        /// </summary>
        public static string file { get; set { field = value; keys = null; } } = "PlayerPrefs.json";

        /// <summary>
        /// The keys in memory, as the engine holds them: SetString changes them there, and only Save
        /// or the quit writes them to the file.
        /// </summary>
        static Dictionary<string, string> Read()
        {
            return keys ??= File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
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
            Read()[key] = value;
        }

        public static void Save()
        {
            File.WriteAllText(file, JsonSerializer.Serialize(Read()));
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
