// The game's jobs through the scenes that example/ builds, one at a time, each after the stand-in's reset.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// xUnit builds a new GameTests for every fact, so every test starts from the state Title leaves,
/// and a test that needs a second run, like the speed test, calls Title again itself.
/// </summary>
public class GameTests
{
    public GameTests()
    {
        Title();
    }

    /// <summary>A reset stand-in with the example's scenes, and the title after its first frame.</summary>
    static void Title()
    {
        Engine.Reset();
        // Registration must come before the load, because LoadScene throws ArgumentException for
        // any name not yet in SceneManager's builders; registering a name twice keeps only the
        // later builder.
        Scenes.Register();
        // LoadScene only records the pending scene, so the title exists only after the Step that
        // follows.
        SceneManager.LoadScene("title");
        Host.Step();
    }

    /// <summary>
    /// Found again on every call, so after a scene change it yields whatever object of that name
    /// exists then; tests compare it with a reference kept from before.
    /// </summary>
    static ConfigInfo Config => GameObject.Find("Config Info").GetComponent<ConfigInfo>();

    static Transform Ball => GameObject.Find("Ball").transform;

    static string Shown(string name) => GameObject.Find(name).GetComponent<Text>().text;

    /// <summary>
    /// Duplicates stay in the result, so four sources playing one clip give four entries, which the
    /// sound manager test counts.
    /// </summary>
    static string[] Playing() => Object.FindObjectsOfType<AudioSource>().Where(a => a.isPlaying).Select(a => a.clip.name).ToArray();

    /// <summary>
    /// A component counts as present while its transform is still among all found Transforms; tests
    /// use this to see an object leave.
    /// </summary>
    static bool Up(Component c) => Object.FindObjectsOfType<Transform>().Contains(c.transform);

    /// <summary>The game scene, after a frame of the title with these settings.</summary>
    static void Play(bool japanese = true, bool flick = true)
    {
        // Each click flips a title default, which starts Japanese and flick, as the settings test
        // shows; the game scene is then loaded directly without the loading scene.
        if (!japanese)
        {
            Host.Click("flag");
        }
        if (!flick)
        {
            Host.Click("mode");
        }
        SceneManager.LoadScene("game");
        Host.Step();
    }

    /// <summary>Runs frames until the value is there, for at most that many seconds.</summary>
    static T Until<T>(Func<T> value, float seconds = 2)
    {
        // At most seconds / Host.frame frames run, stopping early once the value is non-null; if
        // it never appears, the NotNull assertion fails the test.
        for (int i = 0; i < seconds / Host.frame && value() == null; i++)
        {
            Host.Step();
        }
        Assert.NotNull(value());
        return value();
    }

    [Fact]
    public void SettingsFlipTheirSpriteAndOutliveTheNextScene()
    {
        // Kept so the same instance can be checked after the scene changes.
        ConfigInfo config = Config;
        // Each pass clicks both buttons once: the first turns the defaults off, the second turns
        // them back on, and each sprite name follows its flag.
        foreach ((bool set, string flag, string mode) in new[] { (false, "English", "tilt"), (true, "Japanese", "flick") })
        {
            Host.Click("flag");
            Host.Click("mode");
            Assert.Equal(set, config.isJapanese);
            Assert.Equal(set, config.isFlick);
            Assert.Equal(flag, config.flagImage.sprite.name);
            Assert.Equal(mode, config.operationImage.sprite.name);
        }

        // One more flag click leaves English chosen, so the test can see the setting carried into
        // the next scene.
        Host.Click("flag");
        Host.Run("click start");
        Assert.Equal("Load", SceneManager.current);
        Assert.Same(config, Config);
        Assert.False(config.isJapanese);
    }

    [Fact]
    public void StartOpensLoadingWhichOpensTheGameOnceReady()
    {
        Host.Run("click start");
        Assert.Equal("Load", SceneManager.current);
        // One further frame is enough for the loading scene to open the game.
        Host.Step();
        Assert.Equal("game", SceneManager.current);
    }

    [Fact]
    public void JapaneseGameSpawnsTheFirstPoemASyllableASecond()
    {
        Play();
        AudioSource narration = GameObject.Find("GameObject").GetComponent<AudioSource>();
        audiomaneger am = GameObject.Find("GameObject").GetComponent<audiomaneger>();
        // Looping keeps the first poem's clip playing through the checks; stopping it at the end
        // lets the manager move on to the next poem.
        narration.loop = true;
        List<text> spawned = new List<text>();
        List<float> times = new List<float>();
        // Records each newly seen token with the timer value of the frame it appeared in, checking
        // its collider and tag as it goes.
        void Step()
        {
            Host.Step();
            foreach (text token in Object.FindObjectsOfType<text>().Except(spawned))
            {
                spawned.Add(token);
                times.Add(timer.timecount);
                Assert.NotNull(token.GetComponent<MeshCollider>());
                Assert.Equal("MOJI", token.tag);
            }
        }
        for (int i = 0; i < 150; i++)
        {
            Step();
        }
        Assert.Equal("2", Shown("Clock"));
        while (!am.isEnd && timer.timecount < 40)
        {
            Step();
        }
        // Tokens must appear in the order of the first poem's entries, each as a prefab clone.
        Assert.Equal(Quiz("quiz")[0].Select(s => s + "(Clone)"), spawned.Select(t => t.name));
        // Consecutive spawns are one second apart, with up to 0.05 s of lateness allowed.
        Assert.All(times.Zip(times.Skip(1), (a, b) => b - a), gap => Assert.InRange(gap, 1f, 1.05f));
        Assert.Equal("poem1 ja", narration.clip.name);

        narration.Stop();
        Host.Step();
        Assert.Equal("poem2 ja", narration.clip.name);
        Assert.True(narration.isPlaying);
        // Moving to the second poem leaves the manager not at its end.
        Assert.False(am.isEnd);
    }

    [Fact]
    public void EnglishGameSpellsTheFirstPoemAWordASecond()
    {
        Play(japanese: false);
        GameObject.Find("GameObject").GetComponent<AudioSource>().loop = true;
        AudioManagerEnglish ame = GameObject.Find("GameObject").GetComponent<AudioManagerEnglish>();
        // The pattern yields null while no letters exist, which keeps Until stepping; once any
        // appear, the whole array is returned.
        alphabettext[] word = Until(() => Object.FindObjectsOfType<alphabettext>().ToArray() is { Length: > 0 } a ? a : null);
        Assert.Equal(new[] { "C", "o", "a", "r", "s", "e" }.Select(s => s + "(Clone)"), word.Select(l => l.name));
        Assert.All(word, l => Assert.Equal("MOJI", l.tag));
        // Each letter sits 1.75 units to the left of the one before it, to four decimal places.
        Assert.All(word.Zip(word.Skip(1), (a, b) => b.transform.position.x - a.transform.position.x), gap => Assert.Equal(-1.75f, gap, 4));
        Assert.Null(GameObject.Find("Word(Clone)"));

        int words = 1;
        List<alphabettext> seen = word.ToList();
        while (!ame.isEnd && timer.timecount < 40)
        {
            Host.Step();
            alphabettext[] added = Object.FindObjectsOfType<alphabettext>().Except(seen).ToArray();
            // A frame with any new letters counts as one word, which assumes a word's letters all
            // appear in the same frame, as the first word's did.
            words += added.Length > 0 ? 1 : 0;
            seen.AddRange(added);
        }
        Assert.Equal(22, words);
    }

    [Fact]
    public void TokenRisesTurnsAndLeavesAtTheBar()
    {
        Play();
        text token = Until(() => Object.FindObjectsOfType<text>().FirstOrDefault());
        // One extra frame, so the measured step below is one of steady movement.
        Host.Step();
        Vector3 position = token.transform.position, up = token.transform.up;
        Host.Step();
        // Before 20 s of the timer the rise per frame is 5 × 1.1 × Host.frame, the same factor the
        // speed test checks.
        Assert.Equal(position.y + Host.frame * 5 * 1.1f, token.transform.position.y, 4);
        Assert.NotEqual(up, token.transform.up);

        for (int i = 0; i < 180 && Up(token); i++)
        {
            // Holds the position of the last frame before the token left, which the bar check
            // below uses.
            position = token.transform.position;
            Host.Step();
        }
        Assert.False(Up(token));
        // The token's box, 6 high, met the bar's, from y = 6.5, in the last frame's physics step.
        Assert.InRange(position.y + 3, 6.5f, 6.5f + 0.1f);
    }

    [Fact]
    public void TappedCardGivesABomb()
    {
        Play();
        card bonus = Until(() => Object.FindObjectsOfType<card>().FirstOrDefault(), 16);
        // The card must appear between 15 and 15.1 s of the timer.
        Assert.InRange(timer.timecount, 15f, 15.1f);
        Assert.Contains("Tonogadeta", Playing());
        float y = bonus.transform.position.y;
        Host.Wait(0.5f);
        // The card rises 3 units in half a second.
        Assert.Equal(y + 3, bonus.transform.position.y, 3);

        Camera camera = Object.FindObjectsOfType<Camera>()[0];
        Vector3 point = camera.WorldToScreenPoint(bonus.transform.position);
        // A tap away from the card neither removes it nor changes the bomb count.
        Host.Run("tap 100 100");
        Assert.True(Up(bonus));
        Assert.Equal(3, button.nokori);

        // The tap uses the screen point taken before the wait, moved up by Host.frame * 6.
        Host.Tap(point.x, point.y + Host.frame * 6);
        Host.Step();
        Assert.False(Up(bonus));
        Assert.Contains("Tonowotoru", Playing());
        Assert.Equal(4, button.nokori);
    }

    [Fact]
    public void BombBlastsOneTokenTouchingTheBall()
    {
        Play();
        Assert.Equal("×3", Shown("bomb"));
        // Picks a token that is already above y = −3 so the ball can reach it.
        text token = Until(() => Object.FindObjectsOfType<text>().FirstOrDefault(t => t.transform.position.y > -3));
        Host.Run("click bomb");
        Assert.Contains("kaze1", Playing());
        Assert.False(Up(token));
        Assert.Equal("×2", Shown("bomb"));
        Assert.Equal(Ball.position, GameObject.Find("Explosion(Clone)").transform.position);
    }

    [Fact]
    public void BombRules()
    {
        Play();
        Host.Wait(2.1f);
        text[] touching = Object.FindObjectsOfType<text>();
        // After 2.1 s exactly two tokens exist; both are put on the ball and given a frame to
        // register their contact.
        Assert.Equal(2, touching.Length);
        foreach (text token in touching)
        {
            token.transform.position = Ball.position;
        }
        Host.Step();
        Host.Click("bomb");
        Host.Step();
        // One bomb removes only one of the two touching tokens and uses one charge.
        Assert.Single(touching, Up);
        Assert.Equal(2, button.nokori);

        // With no charges left, a click removes nothing; delete goes true and is false again
        // within 0.1 s.
        button.nokori = 0;
        Host.Click("bomb");
        Host.Step();
        Assert.Single(touching, Up);
        Assert.True(button.delete);
        Host.Wait(0.1f);
        Assert.False(button.delete);
    }

    [Fact]
    public void SwipePushesTheBallAgainstItsDirection()
    {
        Play();
        // A tap with no movement leaves the ball at x = 0.
        Host.Run("tap 0 0");
        Host.Wait(0.5f);
        Assert.Equal(0, Ball.position.x);

        Host.Run("swipe right");
        Host.Wait(0.5f);
        float x = Ball.position.x;
        Assert.True(x < 0);
        // Two left swipes are needed for the ball to end right of where one right swipe left it.
        Host.Run("swipe left");
        Host.Run("swipe left");
        Host.Wait(0.5f);
        Assert.True(Ball.position.x > x);
    }

    [Fact]
    public void TiltPushesTheBallWithinTheWalls()
    {
        Play(flick: false);
        Host.Run("tilt 1");
        Host.Wait(0.5f);
        // Tilt 1 gives −0.1 to −0.2 after half a second, then the ball stops at the wall at −2.65;
        // tilt −3 takes it to the opposite wall at 2.65.
        Assert.InRange(Ball.position.x, -0.2f, -0.1f);
        Host.Wait(3);
        Assert.Equal(-2.65f, Ball.position.x);
        Host.Run("tilt -3");
        Host.Wait(4);
        Assert.Equal(2.65f, Ball.position.x);
    }

    [Fact]
    public void BallOnTheFloorScores()
    {
        Play();
        Host.Run("ball 0 -6");
        Assert.Equal("score:1", Shown("Score"));
    }

    [Fact]
    public void BallAtTheTopEndsTheGameOnce()
    {
        Play();
        Host.Wait(2);
        Host.Run("ball 0 6");
        // With the time scale at 0, the clock text must not change over the next two seconds, and
        // gameover2 plays once and then ends.
        string clock = Shown("Clock");
        Assert.NotNull(GameObject.Find("retry"));
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(new[] { "gameover2" }, Playing().Where(n => n == "gameover2"));
        Host.Wait(2);
        Assert.Equal(clock, Shown("Clock"));
        Assert.DoesNotContain("gameover2", Playing());
    }

    [Fact]
    public void RetryOpensAFreshTitle()
    {
        ConfigInfo old = Config;
        Play(japanese: false);
        Host.Run("ball 0 6");
        Host.Step();
        Host.Click("retry");
        Host.Step();
        Assert.Equal("title", SceneManager.current);
        Assert.Equal(1, Time.timeScale);
        // Retry removes the old ConfigInfo, and the new one starts at the Japanese default even
        // though English was chosen before.
        Assert.DoesNotContain(old, Object.FindObjectsOfType<ConfigInfo>());
        Assert.True(Config.isJapanese);
    }

    [Fact]
    public void SoundManagerPlaysOnFreeSourcesAndLoopsTheMusic()
    {
        Play();
        soundmanager sm = GameObject.Find("Sound Manager").GetComponent<soundmanager>();
        // Four sounds start, and a fifth request fails while all four are busy.
        Assert.All(Enumerable.Range(0, 4), _ => Assert.True(sm.playSE("kaze1")));
        Assert.False(sm.playSE("gameover2"));
        Assert.Equal(4, Playing().Count(n => n == "kaze1"));
        Assert.DoesNotContain("gameover2", Playing());
        sm.playBGM("bgm", true);
        Host.Wait(0.5f);
        sm.stopSE();
        Host.Wait(1);
        // After stopSE only the looping music remains, ignoring the first poem's narration.
        Assert.Equal(new[] { "bgm" }, Playing().Where(n => n != "poem1 ja"));
        sm.stopBGM();
        Assert.DoesNotContain("bgm", Playing());
    }

    [Fact]
    public void DecorationsTurn()
    {
        Transform decoration = GameObject.Find("Decoration").transform;
        (Vector3 right, Vector3 up, Vector3 forward) = (decoration.right, decoration.up, decoration.forward);
        Host.Step();
        // The turn between two frames, from the trace of its matrix: 3 degrees about each of three
        // nearly orthogonal axes, one after another, is close to 3 x sqrt(3) = 5.2 degrees.
        double trace = Dot(right, decoration.right) + Dot(up, decoration.up) + Dot(forward, decoration.forward);
        Assert.InRange(Math.Acos((trace - 1) / 2) * 180 / Math.PI, 4.9, 5.3);

        Host.Run("click start");
        Transform spinner = GameObject.Find("Spinner").transform;
        up = spinner.up;
        Host.Step();
        // The spinner turns 100/60 degrees per frame while its forward axis stays along z.
        Assert.Equal(100.0 / 60, Math.Acos(Dot(up, spinner.up)) * 180 / Math.PI, 2);
        Assert.Equal(1, spinner.forward.z, 4);
    }

    /// <summary>
    /// Reads a non-public instance field of a newly constructed timer by reflection; the English
    /// field's entries are words whose characters are letters.
    /// </summary>
    static string[][] Quiz(string name) => (string[][])typeof(timer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new timer());

    /// <summary>
    /// For unit axis vectors this is the cosine of the angle between them.
    /// </summary>
    static double Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

    [Fact]
    public void TokenSpeedFallsPastTwentyFiftyAndSeventyFiveSeconds()
    {
        foreach (bool japanese in new[] { true, false })
        {
            // The second language needs its own reset, since the constructor runs only once per
            // fact.
            Title();
            Play(japanese);
            Transform token = Until(() => Object.FindObjectsOfType<Transform>().FirstOrDefault(t => t.tag == "MOJI"));
            // The speed factor is 1.1 before 20 s, 1 before 50 s, 0.9 before 75 s and 0.8 after;
            // at 30 s, a token put at y = −5 rises by 5 × Host.frame in one frame.
            foreach ((float clock, float factor) in new[] { (10f, 1.1f), (30f, 1f), (60f, 0.9f), (80f, 0.8f) })
            {
                token.position = new Vector3(0, -5, 0);
                timer.timecount = clock;
                Host.Step();
                Assert.Equal(-5 + Host.frame * 5 * factor, token.position.y, 4);
            }
        }
    }

    [Fact]
    public void EveryPoemEntryNamesAPrefab()
    {
        // Every syllable must name one of the registered syllable prefabs, and every character of
        // every English word one of the letter prefabs.
        Assert.All(Quiz("quiz").SelectMany(poem => poem), syllable => Assert.Contains(syllable, Scenes.syllables));
        Assert.All(Quiz("EnglishQuiz").SelectMany(poem => poem).SelectMany(word => word), c => Assert.Contains(c.ToString(), Scenes.letters));
    }
}
