using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays a fresh scene, loaded as the start loads it, with a new player's state and its
/// own save file.
/// </summary>
public abstract class Play : IDisposable
{
    /// <summary>
    /// The game's static state as declared, read before any test changes it.
    /// </summary>
    static readonly (FieldInfo field, object value)[] declared = new[] { typeof(Game), typeof(Upgrades), typeof(Mans), typeof(Offices), typeof(Safe), typeof(Ads) }
        .SelectMany(type => type.GetFields(BindingFlags.Public | BindingFlags.Static))
        .Select(field => (field, field.GetValue(null)))
        .ToArray();

    readonly string save = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

    protected Play()
    {
        Load();
    }

    public void Dispose()
    {
        File.Delete(save);
    }

    /// <summary>
    /// Sets the static game state back to its declared values, as a new run would, then loads the
    /// scene.
    /// </summary>
    protected void Load()
    {
        foreach (var (field, value) in declared)
        {
            field.SetValue(null, value);
        }
        typeof(Advertisement).GetField("initialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        Scene.Load(save);
    }

    protected static void Run(string command, int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            Scene.Run(command);
        }
    }

    protected static Game game => Scene.Script<Game>();
}
