// A stand-in for the Unity engine, not Unity's code: the UI components that this game's scripts call,
// holding what they would show.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
    }
}
