// Stand-in for the Unity engine's UI components: Text, Image, Slider and Button.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Slider : Component
    {
        public float maxValue;
        public float value;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
