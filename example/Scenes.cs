// The host's part that Unity's editor keeps: blank placeholder assets (no art or sound is made), the
// prefabs, and the three scenes that the scripts load, with the inspector values that they need.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Register creates the prefabs, sprites and clips once, and each builder closure captures them, so
/// every load of a scene builds fresh scene objects that all point at the same shared assets.
/// </summary>
public static class Scenes
{
    /// <summary>The hiragana prefabs, named by the romanization that timer's poems use.</summary>
    public static readonly string[] syllables = ("A I U E O KA KI KU KE KO SA SI SU SE SO TA TI TU TE TO NA NI NU NE NO "
        + "HA HI HU HE HO MA MI MU ME MO YA YU YO RA RI RU RE RO WA WI WE WO N GA GI GU GE GO ZA ZI ZU ZE ZO "
        + "DA DI DU DE DO BA BI BU BE BO PA PI PU PE PO").Split(' ');

    /// <summary>The letter prefabs: each letter and mark that the English words use.</summary>
    public static readonly string[] letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz!#',-".Select(c => c.ToString()).ToArray();

    /// <summary>Makes the placeholder assets and the prefabs, and registers each scene's builder.</summary>
    public static void Register()
    {
        // One mesh is shared by every token, the card and each body; Physics.Box ignores the mesh
        // and sizes a collider by localScale alone.
        Mesh mesh = new Mesh { name = "blank" };
        GameObject[] hiragana = syllables.Select(name => Token(name, mesh)).ToArray();
        GameObject[] alphabet = letters.Select(name => Token(name, mesh)).ToArray();
        // Asset keeps prefabs out of Engine.scene, so Find, FindObjectsOfType and the physics step
        // never see them, and only copies made by Instantiate enter a scene.
        GameObject word = GameObject.Asset("Word");
        word.AddComponent<alphabets>();
        GameObject cardPrefab = GameObject.Asset("Card");
        cardPrefab.AddComponent<card>();
        // Instantiate copies every field of engine components, so each card clone's collider keeps
        // this shared mesh.
        cardPrefab.AddComponent<MeshCollider>().sharedMesh = mesh;
        cardPrefab.tag = "Card";
        GameObject explosion = GameObject.Asset("Explosion");

        Sprite[] flags = { new Sprite { name = "Japanese" }, new Sprite { name = "English" } };
        Sprite[] operations = { new Sprite { name = "flick" }, new Sprite { name = "tilt" } };
        // A one-second clip reports isPlaying for 60 frames of real time after Play, unless it
        // loops.
        List<AudioClip> effects = new[] { "kaze1", "gameover2", "Tonogadeta", "Tonowotoru" }.Select(name => new AudioClip(name, 1)).ToList();
        AudioClip bgm = new AudioClip("bgm", 1);
        // Range(1, 100) yields 1 to 100, so each language gets 100 poem clips, each playing for
        // 1200 frames at 60 a second.
        AudioClip[] japanese = Enumerable.Range(1, 100).Select(i => new AudioClip("poem" + i + " ja", 20)).ToArray();
        AudioClip[] english = Enumerable.Range(1, 100).Select(i => new AudioClip("poem" + i + " en", 20)).ToArray();

        // Engine.Frame runs a builder after removing the objects not kept, so every new GameObject
        // made here joins the freshly loaded scene.
        SceneManager.Register("title", () =>
        {
            // Host's flag and mode buttons find this object by the name "Config Info", and Click
            // finds the "flag", "mode" and "start" objects by name, so these names must match
            // Host's button keys.
            ConfigInfo config = new GameObject("Config Info").AddComponent<ConfigInfo>();
            config.flagSprites = flags;
            config.operationSprites = operations;
            config.flagImage = new GameObject("flag").AddComponent<Image>();
            config.operationImage = new GameObject("mode").AddComponent<Image>();
            new GameObject("start").AddComponent<gamestart>();
            new GameObject("Decoration").AddComponent<Rotasion>();
        });

        SceneManager.Register("Load", () =>
        {
            new GameObject("Loading").AddComponent<loading>();
            new GameObject("Spinner").AddComponent<maware>();
        });

        SceneManager.Register("game", () =>
        {
            // On +z looking along -z, where a word spelled toward -x reads left to right.
            Camera camera = new GameObject("Main Camera").AddComponent<Camera>();
            camera.transform.position = new Vector3(0, 0, 10);
            // After the 180-degree turn about y, forward is -z and right is -x, so the world point
            // (1, 0, 0) appears at screen point (-1, 0) with depth 10.
            camera.transform.Rotate(0, 180, 0);

            soundmanager sm = new GameObject("Sound Manager").AddComponent<soundmanager>();
            sm.seList = effects;
            sm.bgmList = new List<AudioClip> { bgm };
            sm.maxAsNum = 4;

            GameObject game = new GameObject("GameObject");
            timer t = game.AddComponent<timer>();
            t.hiragana = hiragana;
            t.alphabet = alphabet;
            t.alphabetprefab = word;
            t.card = cardPrefab;
            t.camera = camera;
            t.text = Label("Clock", "0");
            t.sm = sm;
            game.AddComponent<audiomaneger>().acs = japanese;
            game.AddComponent<AudioManagerEnglish>().acs = english;
            game.AddComponent<AudioSource>();

            GameObject retry = new GameObject("retry");
            retry.AddComponent<Retry>();
            Text gameOver = retry.AddComponent<Text>();
            gameOver.text = "Retry";
            // While inactive, Find("retry") returns null and the frame skips its Start and Update,
            // so clicking retry reports that no button is here.
            retry.SetActive(false);

            // The ball's box spans -0.5 to 0.5 on each axis; with no gravity in the physics step,
            // only forces and Host's ball command move it.
            GameObject ball = Body("Ball", "Player", new Vector3(0, 0, 0), new Vector3(1, 1, 1), mesh);
            ball.AddComponent<Rigidbody>();
            boal b = ball.AddComponent<boal>();
            b.scoreText = Label("Score", "score:0");
            b.GameOver = gameOver;
            b.prefab = explosion;
            b.Retry = retry;
            b.sm = sm;

            GameObject bomb = new GameObject("bomb");
            bomb.AddComponent<Text>();
            bomb.AddComponent<button>().sm = sm;

            // The bar is above the game-over line y = 5.7, the floor below the spawn line y = -5.
            Body("Bar", "Bar", new Vector3(0, 7, 0), new Vector3(20, 1, 20), mesh);
            // The floor's box spans y from -7 to -6 and the bar's from 6.5 to 7.5.
            Body("Floor", "yuka", new Vector3(0, -6.5f, 0), new Vector3(20, 1, 20), mesh);
        });
    }

    static GameObject Token(string name, Mesh mesh)
    {
        GameObject token = GameObject.Asset(name);
        token.AddComponent<MeshFilter>().mesh = mesh;
        return token;
    }

    /// <summary>
    /// Called only inside a builder, so the label joins the scene being built.
    /// </summary>
    static Text Label(string name, string text)
    {
        Text label = new GameObject(name).AddComponent<Text>();
        label.text = text;
        return label;
    }

    /// <summary>
    /// The collider puts the body into Raycast and collision checks, with its box at position plus
    /// or minus half its scale.
    /// </summary>
    static GameObject Body(string name, string tag, Vector3 position, Vector3 scale, Mesh mesh)
    {
        GameObject body = new GameObject(name) { tag = tag };
        body.transform.position = position;
        body.transform.localScale = scale;
        body.AddComponent<MeshCollider>().sharedMesh = mesh;
        return body;
    }
}
