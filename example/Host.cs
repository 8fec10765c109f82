// The player's part, for the example and the tests: each command stands for a touch, a tilt, a press
// of a button through Unity's event system, or what Unity's physics would do to the ball; the report is
// what a player would see.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Host
{
    /// <summary>60 frames a second.</summary>
    public const float frame = 1f / 60;

    /// <summary>What each UI button calls, by the name of the object that shows it.</summary>
    static readonly Dictionary<string, Action<GameObject>> buttons = new Dictionary<string, Action<GameObject>>
    {
        { "start", shown => shown.GetComponent<gamestart>().OnClick() },
        { "flag", shown => GameObject.Find("Config Info").GetComponent<ConfigInfo>().MojiButton() },
        { "mode", shown => GameObject.Find("Config Info").GetComponent<ConfigInfo>().flickButton() },
        { "bomb", shown => shown.GetComponent<button>().OnClick() },
        { "retry", shown => shown.GetComponent<Retry>().OnClick() },
    };

    /// <summary>One frame, and one more where it loaded a scene, so that the new scene has started.</summary>
    public static void Step()
    {
        string scene = SceneManager.current;
        Engine.Frame(frame);
        if (SceneManager.current != scene)
        {
            Engine.Frame(frame);
        }
    }

    public static void Wait(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds / frame); i++)
        {
            Step();
        }
    }

    /// <summary>Runs one command; any but wait also runs one frame. Returns what is said of it.</summary>
    public static string Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float[] numbers = words.Skip(1).Select(w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float n) ? n : float.NaN).ToArray();
        bool given = numbers.All(n => !float.IsNaN(n));
        string said = "";
        switch (words.FirstOrDefault())
        {
            case "wait" when numbers.Length == 1 && given:
                Wait(numbers[0]);
                return said;
            case "click" when words.Length == 2 && buttons.ContainsKey(words[1]):
                said = Click(words[1]) ? said : "no " + words[1] + " button here";
                break;
            case "swipe" when words.Length == 2 && (words[1] == "left" || words[1] == "right"):
                Swipe(words[1] == "right" ? 1 : -1);
                break;
            case "tilt" when numbers.Length == 1 && given:
                Input.acceleration = new Vector3(numbers[0], 0, 0);
                break;
            case "tap" when numbers.Length == 2 && given:
                Tap(numbers[0], numbers[1]);
                break;
            case "ball" when numbers.Length == 2 && given:
                GameObject ball = GameObject.Find("Ball");
                if (ball == null)
                {
                    said = "no ball here";
                    break;
                }
                ball.transform.position = new Vector3(numbers[0], numbers[1], 0);
                break;
            default:
                return "unknown command: " + line;
        }
        Step();
        return said;
    }

    /// <summary>Presses the button if the current scene shows it.</summary>
    public static bool Click(string name)
    {
        GameObject shown = GameObject.Find(name);
        if (shown != null)
        {
            buttons[name](shown);
        }
        return shown != null;
    }

    /// <summary>The pointer goes down, and a frame later up 100 units to that side.</summary>
    public static void Swipe(float side)
    {
        Input.mousePosition = new Vector3();
        Input.Press(KeyCode.Mouse0);
        Step();
        Input.mousePosition = new Vector3(side * 100, 0, 0);
        Input.Release(KeyCode.Mouse0);
    }

    /// <summary>One press at that screen point, for the next frame.</summary>
    public static void Tap(float x, float y)
    {
        Input.mousePosition = new Vector3(x, y, 0);
        Input.Press(KeyCode.Mouse0);
        Input.Release(KeyCode.Mouse0);
    }

    public static string Report()
    {
        List<string> lines = new List<string> { "scene: " + SceneManager.current };
        lines.Add("texts: " + string.Join(" | ", Object.FindObjectsOfType<Text>().Select(t => t.text)));
        lines.Add("images: " + string.Join(" | ", Object.FindObjectsOfType<Image>().Select(i => i.sprite?.name)));
        Camera camera = Object.FindObjectsOfType<Camera>().FirstOrDefault();
        GameObject ball = GameObject.Find("Ball");
        if (camera != null && ball != null)
        {
            lines.Add("ball: " + Screen(camera, ball.transform));
            lines.Add("cards: " + string.Join(" ", Object.FindObjectsOfType<card>().Select(c => Screen(camera, c.transform))));
            lines.Add("tokens up: " + Object.FindObjectsOfType<Transform>().Count(t => t.tag == "MOJI"));
        }
        lines.Add("playing: " + string.Join(", ", Object.FindObjectsOfType<AudioSource>().Where(a => a.isPlaying).Select(a => a.clip.name)));
        return string.Join(Environment.NewLine, lines);
    }

    static string Screen(Camera camera, Transform transform)
    {
        Vector3 point = camera.WorldToScreenPoint(transform.position);
        return FormattableString.Invariant($"({point.x:F2}, {point.y:F2})");
    }
}
