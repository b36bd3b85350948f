/*
 * Builds the game's single scene and plays typed commands against it. Load empties the player
 * loop, points PlayerPrefs at the save file, creates one object per script type in a fixed order,
 * fills each script's empty engine-object fields, adds a few extra components and runs a
 * zero-length frame so Start runs. Run turns a command into one of four things: frames of at most
 * FrameTime milliseconds, a field dump, a pause message, or a call to a public parameterless
 * method followed by a zero-length frame. Find and Script look scripts up by class name across
 * every object the loop holds.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does what the engine's player does with the game's one scene: builds its objects as the editor
/// holds them, runs the frames and passes the player's taps to the scripts.
/// </summary>
public static class Scene
{
    /// <summary>
    /// Game time of one frame, in milliseconds.
    /// </summary>
    const int FrameTime = 20;

    /// <summary>
    /// Loads a fresh scene: Awake runs as each script is added, then one frame runs Start.
    /// </summary>
    public static void Load(string saveFile)
    {
        // Clearing first drops the objects, coroutines and started set of an earlier load, so a
        // second Load starts from an empty scene at time 0.
        PlayerLoop.Clear();
        PlayerPrefs.file = saveFile;
        foreach (var type in new[] { typeof(Game), typeof(SaveSystem), typeof(Upgrades), typeof(Mans), typeof(Offices), typeof(Safe), typeof(Ads), typeof(Table), typeof(Translate) })
        {
            // Each script is filled just after its own Awake and before the next type is created.
            // Its Awake therefore still sees empty fields, while a later script's Awake already
            // finds the earlier scripts' filled references.
            Fill((MonoBehaviour)new GameObject(type.Name).AddComponent(type));
        }
        var game = Script<Game>();
        game.ClickPlusText.gameObject.AddComponent<ClickObject>();
        game.ClickPlusText.gameObject.AddComponent<Animation>();
        game.MAINBTTN.AddComponent<Button>();
        game.MAINBTTN.AddComponent<ClickBttn>();
        var music = new GameObject("MusicGame");
        music.AddComponent<AudioSource>();
        music.AddComponent<DontDestroy>();
        // A zero-millisecond frame runs Start for each script on a shown object without advancing
        // game time.
        PlayerLoop.Frame(0);
    }

    public static T Script<T>() where T : MonoBehaviour
    {
        return (T)Find(typeof(T).Name);
    }

    /// <summary>
    /// Gives every empty public field of an engine type a new object named after it, as the
    /// editor's references would; the panels but the main ones start hidden.
    /// </summary>
    static void Fill(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var type = field.FieldType;
            if (field.GetValue(script) != null || !typeof(UnityEngine.Object).IsAssignableFrom(type))
            {
                continue;
            }
            // A Sprite is not a component, so the field gets a bare named Sprite. A GameObject
            // field gets a plain object, and any other type is added as a component on a new
            // object named after the field.
            object value = type == typeof(Sprite) ? new Sprite { name = field.Name }
                : type == typeof(GameObject) ? new GameObject(field.Name)
                : new GameObject(field.Name).AddComponent(type);
            field.SetValue(script, value);
            // && binds tighter than ||, so ConfirmPanel is hidden, MainPanel and Page1Panel stay
            // shown, and SKIN, OFFICE and LeaseObj are hidden by name alone.
            if (field.Name.EndsWith("Panel") && field.Name != "MainPanel" && field.Name != "Page1Panel" || field.Name is "SKIN" or "OFFICE" or "LeaseObj")
            {
                ((GameObject)value).SetActive(false);
            }
        }
    }

    /// <summary>
    /// One typed command: Class.method, wait SECONDS, show Class or pause.
    /// </summary>
    public static void Run(string command)
    {
        var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var tap = command.Split('.');
        // "wait 0.04" also splits on '.' into two parts, but its first part "wait 0" matches no
        // class, so no method is found; the wait branch is tested first anyway.
        var script = words.Length == 2 ? Find(words[1]) : tap.Length == 2 ? Find(tap[0]) : null;
        var method = tap.Length == 2 ? script?.GetType().GetMethod(tap[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) : null;
        if (words.Length == 2 && words[0] == "wait" && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
        {
            // Rounds to whole milliseconds and steps in 20 ms frames with a shorter last one: wait
            // 0.05 gives frames of 20, 20 and 10, while zero or a negative number runs none.
            for (long left = (long)Math.Round(seconds * 1000); left > 0; left -= FrameTime)
            {
                PlayerLoop.Frame((int)Math.Min(left, FrameTime));
            }
        }
        else if (words.Length == 2 && words[0] == "show" && script != null)
        {
            Show(script);
        }
        else if (command == "pause")
        {
            PlayerLoop.Pause();
        }
        else if (method != null)
        {
            method.Invoke(script, null);
            // The frame counter moves on here, so coroutines the tap started with no wait resume
            // now, and scripts the tap showed get their Start.
            PlayerLoop.Frame(0);
        }
        else
        {
            Console.WriteLine("Unknown command: " + command);
        }
    }

    static MonoBehaviour Find(string className)
    {
        return PlayerLoop.Scripts().FirstOrDefault(s => s.GetType().Name == className);
    }

    static void Show(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
        {
            if (field.FieldType == typeof(Sprite))
            {
                continue;
            }
            if (field.GetValue(script) is Array array)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    Console.WriteLine(field.Name + "[" + i + "]: " + Describe(array.GetValue(i)));
                }
            }
            else
            {
                Console.WriteLine(field.Name + ": " + Describe(field.GetValue(script)));
            }
        }
        Console.WriteLine("position: " + script.transform.localPosition + ", scale: " + script.transform.localScale);
    }

    /// <summary>
    /// Cases are tried in order. Text, Image, Slider and Button are plain components, so they never
    /// reach the MonoBehaviour case, and an Image with no sprite prints none.
    /// </summary>
    static string Describe(object value)
    {
        return value switch
        {
            null => "none",
            Text text => text.text,
            Image image => Describe(image.sprite),
            Slider slider => slider.value + " / " + slider.maxValue,
            GameObject gameObject => (gameObject.activeSelf ? "shown" : "hidden") + (gameObject.GetComponent<Button>() is Button button ? ", interactable: " + button.interactable : ""),
            MonoBehaviour script => Describe(script.GetComponent<Text>()) + " at " + script.transform.localPosition,
            UnityEngine.Object named => named.name,
            _ => value.ToString()
        };
    }
}
