/*
 * Tests the game's audio, voice and movie code by sending the same named events the game
 * dispatches and then running engine frames until the results show. StartGame builds the state the
 * game has after its resource update, starts the first scene and creates VoiceMgr. The Pump
 * component keeps both timer managers ticking on every frame. Listen writes chosen events into
 * got, OnLog copies Unity log text into log, and Dispose takes the singletons down between tests.
 * The YunVa test starts with language type 1 and the GME test with type 2.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Config2;
using LuaFramework;
using mitevex;
using mitevex.game;
using mitevex.game.model;
using mitevex.res;
using mitevex.ui.view;
using mitevex.util;
using ProtoCmd;
using RalriVel.USpeak.Core;
using UnityEngine;
using Xunit;

/// <summary>
/// Work and the base Dispose come from HostTest; each test gets a new instance, so got and log
/// start empty.
/// </summary>
public class VoiceAudioTests : HostTest
{
    /// <summary>Ticks the timers as ProjectRoot.Update does.</summary>
    class Pump : MonoBehaviour
    {
        /// <summary>
        /// Pump is added to Main only in StartGame, so only tests that call it have timers advanced
        /// by Send and Run.
        /// </summary>
        void Update()
        {
            TimerManager.Tick();
            TimerManager2.Tick();
        }
    }

    /// <summary>
    /// Set only by StartGame and null in tests that skip it, which is why Dispose uses ?..
    /// </summary>
    VoiceMgr voice;
    /// <summary>
    /// Entries are "name(args)", for example "record_upload_fail(x,0)", or "parse_sound_success()"
    /// when there are no arguments.
    /// </summary>
    readonly List<string> got = new List<string>();
    /// <summary>
    /// Lets tests check code paths that log but dispatch no event.
    /// </summary>
    readonly List<string> log = new List<string>();

    public VoiceAudioTests()
    {
        // Subscribed in the constructor so messages from StartGame are captured too; Dispose
        // removes it so later tests don't write into this list.
        Application.logMessageReceived += OnLog;
    }

    void OnLog(string text, string stack, LogType type)
    {
        log.Add(text);
    }

    /// <summary>The first scene's InitConfig reads AppConfig.txt; then, as after the resource update, Lua, the config
    /// (BasicConfig rows set to the given values) and the audio manager (only when sounds are given), and the voice manager.</summary>
    void StartGame(int languageType, string[] sounds, params string[] basicConfig)
    {
        Directory.CreateDirectory(Work + "/config");
        // With 1 as the argument this writes the single line "LanguageType 1".
        File.WriteAllText(Work + "/config/AppConfig.txt", "LanguageType " + languageType + "\n");
        // what the resource update leaves: the package manifests and downloaded sound bundles
        VerMgr.Instance.PrepareDb2();
        // Manifest ids are MD5 sums of the bundle path, recorded at the ORIG position.
        VerMgr.Instance.UpdateVerDb(new VerData { id = CommonUtil.Md5Sum("res/res"), pos = VerData.ResPos.ORIG });
        VerMgr.Instance.UpdateVerDb(new VerData { id = CommonUtil.Md5Sum("ui/ui"), pos = VerData.ResPos.ORIG });
        foreach (string s in sounds)
        {
            // The id hashes the lowercased path, so "Town" becomes "res/sound/town.unity3d", while
            // the LOCAL position marks the bundle as downloaded.
            VerData vd = new VerData { id = CommonUtil.Md5Sum("res/sound/" + s.ToLower() + ".unity3d"), pos = VerData.ResPos.LOCAL };
            // ZipFile.Open does not create folders, so the folder named by the id's first
            // character must exist before the bundle is written under it.
            Directory.CreateDirectory(Work + "/" + vd.id.Substring(0, 1));
            using (ZipArchive zip = ZipFile.Open(Work + "/" + vd.GetFileName(), ZipArchiveMode.Create))
            {
                // The single entry keeps the original case, "Town.ogg", which is why the tests
                // expect clip names such as "Town".
                zip.CreateEntry(s + ".ogg");
            }
            VerMgr.Instance.UpdateVerDb(vd);
        }
        GameObject main = new GameObject("Main");
        main.AddComponent<InitConfig>();
        main.AddComponent<Pump>();
        // One frame runs InitConfig and Pump on Main, so AppConfig is read before anything else
        // starts.
        Engine.Frame();
        // The voice tests pass no sounds, which skips Lua, the config and the audio manager, and
        // also ignores any basicConfig values.
        if (sounds.Length > 0)
        {
            LuaManager.Create(main);
            // basicConfig must hold id and value pairs; "bgMusicVolume", "0.6" sets that row's val
            // to the string '0.6'.
            for (int i = 0; i < basicConfig.Length; i += 2)
            {
                LuaManager.Instance.luaState.DoString("for _, r in ipairs(require('config/ConfigData').BasicConfig) do if r.id == '"
                    + basicConfig[i] + "' then r.val = '" + basicConfig[i + 1] + "' end end");
            }
            // Runs after the Lua edits, so it sees the changed BasicConfig rows.
            ConfigAsset2.Instance.Init();
            // Reading Instance is what creates the audio manager here.
            AudioManager audio = AudioManager.Instance;
        }
        voice = VoiceMgr.Instance;
        voice.InitSdk();
    }

    void Listen(params string[] names)
    {
        foreach (string n in names)
        {
            // foreach gives each lambda its own n, so every listener records its own event name.
            EventDispatcher.AddEventListener(n, args => got.Add(n + "(" + string.Join(",", args) + ")"));
        }
    }

    /// <summary>What Loader.Clean drops before the next run.</summary>
    public override void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        // Teardown runs roughly in reverse order of StartGame, and TimerManager is reset last so
        // no pending timer calls into a disposed manager.
        AudioManager.DisposeClass();
        voice?.Dispose();
        ConfigAsset2.Dispose();
        VerMgr.Dispose();
        EventDispatcher.Dispose();
        TimerManager.Reset();
        TimerManager2.Reset();
        base.Dispose();
    }

    static void Send(string name, params object[] args)
    {
        EventDispatcher.DispatchEvent(name, args);
        // The three frames let handlers that act on the next frames finish before the asserts run.
        Engine.RunFrames(3);
    }

    static void Run(float seconds)
    {
        // Rounds to the nearest whole frame; with a frame time of 0.02, Run(0.5f) computes 25.5
        // and runs 25 frames.
        Engine.RunFrames((int)(seconds / Engine.FrameTime + 0.5f));
    }

    static AudioSource Source(string name)
    {
        return GameObject.Find(name).GetComponent<AudioSource>();
    }

    static AudioSource Effect(int i)
    {
        // Children of effectroot are pooled sources, indexed in the order they were created.
        return GameObject.Find("effectroot").transform.GetChild(i).GetComponent<AudioSource>();
    }

    [Fact]
    public void BackgroundMusicLoopsTheNamedClipAtTheConfiguredVolume()
    {
        StartGame(1, new[] { "Town", "Field" }, "bgMusicVolume", "0.6");
        Send("audio.play.bg", "Town");
        AudioSource bg = Source("BGMusic");
        Assert.Equal("Town", bg.clip.name);
        Assert.True(bg.isPlaying && bg.loop);
        Assert.Equal(0.6f, bg.volume);
        Assert.Equal("Town", AudioManager.Instance.CurrentBgMusicFileName);
        Send("audio.play.bg", "Field");
        // An empty name leaves the current music playing, as the next two asserts show.
        Send("audio.play.bg", "");
        Assert.Equal("Field", bg.clip.name);
        Assert.Equal("Field", AudioManager.Instance.CurrentBgMusicFileName);

        // after DisposeClass the events go unheard; the next manager takes the same objects back
        AudioManager.DisposeClass();
        // The disposed manager doesn't hear this event, so the clip stays "Field".
        Send("audio.play.bg", "Town");
        Assert.Equal("Field", bg.clip.name);
        // Reading Instance here creates the new manager, which is why the next Send is heard and
        // reuses the same BGMusic object.
        Assert.Null(AudioManager.Instance.CurrentBgMusicFileName);
        Send("audio.play.bg", "Town");
        Assert.Same(bg, Source("BGMusic"));
        Assert.Equal("Town", bg.clip.name);
    }

    [Fact]
    public void SoundEffectsPlayOnPooledSourcesThatComeBackAfterTheClip()
    {
        StartGame(1, new[] { "Hit", "Boom" }, "skillSoundVolum", "0.5");
        Transform effects = GameObject.Find("effectroot").transform;
        Send("audio.play.sound", "Hit");
        Send("audio.play.sound", "Boom");
        // Both "0" and "" play nothing, so only two pooled sources exist.
        Send("audio.play.sound", "0");
        Send("audio.play.sound", "");
        Assert.Equal(2, effects.childCount);
        Assert.Equal(new[] { "Hit", "Boom" }, new[] { Effect(0).clip.name, Effect(1).clip.name });
        Assert.True(Effect(0).isPlaying && Effect(1).isPlaying);
        Assert.Equal(0.5f, Effect(1).volume);
        // After the clips end, each source is disabled and its clip cleared, ready for reuse.
        Run(1f);
        Assert.False(Effect(0).enabled || Effect(1).enabled);
        Assert.Null(Effect(0).clip);
        // Dispatched without frames, yet no third child appears, because an idle pooled source is
        // reused.
        EventDispatcher.DispatchEvent("audio.play.sound", "Hit");
        Assert.Equal(2, effects.childCount);
        Assert.Equal("Hit", Effect(1).clip.name);
    }

    [Fact]
    public void DialogLinesDuckTheMusicUntilTheLatestLineEndsOrStops()
    {
        StartGame(1, new[] { "Town", "Line1", "Line2" }, "bgMusicVolume", "0.6", "dialogBgMusicVolume", "0.2", "dialogVolum", "0.8");
        Send("audio.play.bg", "Town");
        AudioSource bg = Source("BGMusic");
        Send("audio.play.dialog", "Line1");
        AudioSource dialog = Effect(0);
        Assert.Equal("Line1", dialog.clip.name);
        Assert.Equal(0.8f, dialog.volume);
        Assert.Equal(0.2f, bg.volume);
        // Restarting the music during a line keeps the ducked volume.
        Send("audio.play.bg", "Town");
        Assert.Equal(0.2f, bg.volume);
        Run(0.5f);
        // Line2 reuses the same source at 0.5 s.
        Send("audio.play.dialog", "Line2");
        Assert.Equal("Line2", dialog.clip.name);
        Run(0.6f);
        // At 1.1 s the music is still ducked, since the timing follows Line2 rather than Line1; it
        // only comes back at 1.6 s.
        Assert.Equal(0.2f, bg.volume);
        Run(0.5f);
        Assert.Equal(0.6f, bg.volume);
        Assert.False(dialog.enabled);
        // "0" plays nothing and doesn't duck the music.
        Send("audio.play.dialog", "0");
        Assert.Equal(0.6f, bg.volume);
        Send("audio.play.dialog", "Line1");
        Assert.Equal(0.2f, bg.volume);
        // Stopping the line restores the music volume at once.
        Send("audio.stop.dialog");
        Assert.Equal(0.6f, bg.volume);
        Assert.False(dialog.isPlaying);
    }

    [Fact]
    public void SilenceModesAndVolumesFollowTheAudioEvents()
    {
        // With MUSIC_SILENCE at 0 the music plays at volume 0, and recording doesn't change that.
        PlayerPrefs.SetInt("MUSIC_SILENCE", 0);
        StartGame(1, new[] { "Town", "Hit" }, "bgMusicVolume", "0.6");
        Send("audio.play.bg", "Town");
        AudioSource bg = Source("BGMusic");
        Assert.True(bg.isPlaying);
        Assert.Equal(0f, bg.volume);
        Send("audio.start.record");
        Send("audio.stop.record");
        Assert.Equal(0f, bg.volume);
        // These arguments unmute the music back to its configured 0.6.
        Send("audio.silence.lua", 1.0, false);
        Assert.Equal(0.6f, bg.volume);
        Send("audio.start.record");
        // Recording drops the music to 0.1, and stopping brings it back.
        Assert.Equal(0.1f, bg.volume);
        Send("audio.stop.record");
        Assert.Equal(0.6f, bg.volume);

        // The value is a percentage: 40.0 gives 0.4.
        Send("audio.volume.change", 1.0, 40.0);
        Assert.Equal(0.4f, bg.volume);
        Send("audio.volume.change", 0.0, 50.0);
        Send("audio.volume.change", 3.0, 10.0);
        Send("audio.play.sound", "Hit");
        // Per these asserts, type 0 at 50 sets both music and effects to 0.5, and type 3 at 10
        // changes neither.
        Assert.Equal(0.5f, bg.volume);
        Assert.Equal(0.5f, Effect(0).volume);
        Run(1f);
        Send("audio.volume.change", 2.0, 30.0);
        Send("audio.play.sound", "Hit");
        // Type 2 at 30 sets only effects (0.3) and leaves the music at 0.5.
        Assert.Equal(0.3f, Effect(0).volume);
        Assert.Equal(0.5f, bg.volume);

        Send("audio.silence", AuidoSilenceMode.EffectSound, true);
        // Silencing effects deactivates effectroot under soundroot.
        Assert.False(GameObject.Find("soundroot").transform.Find("effectroot").gameObject.activeSelf);
        Send("audio.silence", AuidoSilenceMode.DialogSound, true);
        Assert.Equal(0.5f, bg.volume);
        Send("audio.silence", AuidoSilenceMode.All, true);
        Assert.Equal(0f, bg.volume);
        Send("audio.silence", AuidoSilenceMode.All, false);
        // Turning All back off restores 0.5 and reactivates the effect objects.
        Assert.Equal(0.5f, bg.volume);
        Assert.True(Effect(0).gameObject.activeInHierarchy);
    }

    [Fact]
    public void YunVaRecordsUploadsTranscribesAndPlaysVoiceMessages()
    {
        StartGame(1, new string[0]);
        Listen("on_record_volume", "record_upload_success", "record_upload_fail", "parse_sound_return_url",
            "parse_sound_success", "parse_sound_fail", "play_record_complete");
        // a stop with no recording has no file to upload
        Send("stop_record_sound");
        Assert.Single(got);
        Assert.Matches(@"^record_upload_fail\(.+,0\)$", got[0]);
        got.Clear();

        PlayerData me = DataRepository.Instance.mainPlayerData;
        // The login uid joins zone and dwUserID, so 3 and 42 give "3_42".
        me.mapData = new t_MapUserData { parentfield = new t_UserData { name = "Ann", zone = 3 } };
        me.userData = new t_MainUserData { dwUserID = 42 };
        voice.DoLogin();
        Assert.Contains("\"uid\":\"3_42\"", YunvaIM.YunVaImSDK.instance.loginUser);
        // Cleared after login, so recording doesn't depend on the player data.
        me.mapData = null;
        me.userData = null;
        Send("start_record_sound");
        Run(1f);
        Assert.Contains("on_record_volume(0)", got);
        // Only level 0 is reported while recording here.
        Assert.True(got.TrueForAll(e => e == "on_record_volume(0)"));
        got.Clear();
        Send("stop_record_sound");
        // Splits "record_upload_success(url,ms)" into name, url and duration; one second of
        // recording lands between 900 and 1100.
        string[] upload = got[0].TrimEnd(')').Split('(', ',');
        Assert.Equal("record_upload_success", upload[0]);
        Assert.InRange(uint.Parse(upload[2]), 900u, 1100u);
        string url = upload[1];
        Assert.True(File.Exists(new System.Uri(url).LocalPath));

        Send("start_record_sound");
        Run(0.5f);
        got.Clear();
        Send("stop_record_and_parse");
        Assert.Single(got);
        Assert.StartsWith("parse_sound_return_url(,file://", got[0]);
        got.Clear();
        Send("start_parse_sound");
        Send("stop_parse_sound");
        Send("start_record_sound");
        Send("cancel_record_sound");
        got.RemoveAll(e => e == "on_record_volume(0)");
        // Start and stop parse give one argument-free success, and a cancelled recording adds only
        // level events.
        Assert.Equal(new[] { "parse_sound_success()" }, got);
        got.Clear();

        Send("play_record_url", url + ".missing");
        Send("play_record_url", url);
        Run(1.2f);
        // A missing url completes at once with 0, and the real file completes with 1 after
        // playing.
        Assert.Equal(new[] { "play_record_complete(0)", "play_record_complete(1)" }, got);
        // No message is left stored under 0, 0 after both playbacks.
        Assert.Null(YunvaMsgBase.GetMsg(0, 0u));

        // a disposed manager hears nothing, the next one alone answers
        voice.Dispose();
        voice = VoiceMgr.Instance;
        got.Clear();
        Send("play_record_url", url + ".missing");
        // Only the new manager answers, so one completion appears instead of two.
        Assert.Equal(new[] { "play_record_complete(0)" }, got);
    }

    [Fact]
    public void GmeRecordsUploadsAndPlaysVoiceMessagesOnceInitialised()
    {
        StartGame(2, new string[0]);
        Listen("on_record_volume", "record_upload_success", "record_upload_fail", "parse_sound_return_url", "play_record_complete");
        // before audio.init.gme recording fails at once, and the level poll stops with it
        Send("start_record_sound");
        Run(0.5f);
        Assert.Empty(got);
        // The failure code -1 is in the log, while no event reaches got.
        Assert.Contains(log, l => l.Contains("录制失败:-1"));

        // These four arguments are sent as the test has them.
        Send("audio.init.gme", "1400000001", "key", "u42", 0.0);
        // a recording stopped at once is refused as too short and nothing is uploaded
        Send("start_record_sound");
        Send("stop_record_sound");
        Run(0.3f);
        Assert.Contains(log, l => l.Contains("录制时长太短"));
        Assert.DoesNotContain(got, e => e.StartsWith("record_upload"));
        got.Clear();
        Send("start_record_sound");
        Run(1f);
        Assert.InRange(got.Count, 4, 6);
        Assert.True(got.TrueForAll(e => e == "on_record_volume(0)"));
        got.Clear();
        Send("stop_record_sound");
        Run(0.5f);
        // The stop gives an upload success and then a return url with the same url and duration.
        Assert.Equal(2, got.Count);
        string[] upload = got[0].TrimEnd(')').Split('(', ',');
        Assert.Equal("record_upload_success", upload[0]);
        Assert.InRange(uint.Parse(upload[2]), 900u, 1100u);
        Assert.Equal("parse_sound_return_url(," + upload[1] + "," + upload[2] + ")", got[1]);
        got.Clear();

        // a recording started before the last one's result came answers only for its own file
        Send("start_record_sound");
        Run(0.3f);
        // Dispatched without frames, so the next start comes before this stop's result.
        EventDispatcher.DispatchEvent("stop_record_sound");
        Send("start_record_sound");
        Run(0.3f);
        Assert.Single(got, e => e.StartsWith("record_upload_success"));
        Send("stop_record_sound");
        Run(0.3f);
        Assert.Equal(2, got.FindAll(e => e.StartsWith("record_upload_success")).Count);
        got.Clear();

        Send("start_record_sound");
        Run(0.3f);
        Send("stop_record_and_parse");
        got.RemoveAll(e => e == "on_record_volume(0)");
        Assert.Single(got);
        Assert.StartsWith("parse_sound_return_url(,", got[0]);

        got.Clear();
        Send("start_parse_sound");
        Run(0.3f);
        Send("stop_parse_sound");
        got.RemoveAll(e => e == "on_record_volume(0)");
        Assert.Single(got);
        Assert.StartsWith("parse_sound_return_url(,", got[0]);
        got.Clear();
        Run(0.5f);
        // Half a second later nothing more arrives, so no late result follows.
        Assert.Empty(got);

        Send("play_record_url", "unknown");
        Assert.Contains(log, l => l.Contains("下载失败"));
        Send("play_record_url", upload[1]);
        // The download lands under persistentDataPath/voice.
        Assert.True(File.Exists(Application.persistentDataPath + "/voice/gmeVoiceDownload"));
        // Completion is logged only after the playback time has passed.
        Assert.DoesNotContain(log, l => l.Contains("播放完成"));
        Run(1.1f);
        Assert.Contains(log, l => l.Contains("播放完成0"));
    }

    [Fact]
    public void USpeakReusesIdleSourcesAndPansFromTheCamera()
    {
        // PlayClipAtPoint pans against the camera tagged MainCamera.
        GameObject cam = new GameObject("Main Camera");
        cam.tag = "MainCamera";
        cam.AddComponent<Camera>();
        // At 44100 Hz, a lasts 1 s and b lasts 0.5 s.
        AudioClip a = AudioClip.Create("a", 44100, 1, 44100, false);
        AudioClip b = AudioClip.Create("b", 22050, 1, 44100, false);
        USpeakAudioManager.PlayClipAtPoint(a, new Vector3(5, 0, 0), 0, true);
        USpeakAudioManager.PlayClipAtPoint(b, new Vector3(-5, 0, 0), 0, true);
        AudioSource[] pool = Object.FindObjectsOfType<AudioSource>();
        Assert.Equal(2, pool.Length);
        // FindObjectsOfType gives no fixed order, so the sources are picked by clip.
        AudioSource right = pool[0].clip == a ? pool[0] : pool[1];
        AudioSource left = pool[0].clip == a ? pool[1] : pool[0];
        Assert.Equal(1f, right.panStereo, 3);
        Assert.Equal(-1f, left.panStereo, 3);
        // After 0.6 s b has ended but a has not, so the next clip takes left's idle source.
        Run(0.6f);
        USpeakAudioManager.PlayClipAtPoint(a, Vector3.zero, 0);
        Assert.Same(a, left.clip);
        Assert.True(left.isPlaying && right.isPlaying);
        USpeakAudioManager.StopAll();
        Assert.False(left.isPlaying || right.isPlaying);

        Object.Destroy(left.gameObject);
        Object.Destroy(right.gameObject);
        // Destroy takes effect at the end of the frame, so one frame passes before a fresh source
        // is made.
        Engine.Frame();
        USpeakAudioManager.PlayClipAtPoint(b, Vector3.zero, 0);
        Assert.Single(Object.FindObjectsOfType<AudioSource>());
    }

    [Fact]
    public void IntroMoviePlaysFullScreenOnlyWhenTheFileIsThere()
    {
        // No StartGame here: only the engine paths are set.
        Engine.Reset(Work, Work + "/pkg");
        // Without the file nothing is logged.
        MoviePlayer.PlayCanSkin("mov01.mp4");
        Assert.DoesNotContain(log, l => l.Contains("mov01"));
        Directory.CreateDirectory(Application.streamingAssetsPath + "/texture/movie");
        File.WriteAllBytes(Application.streamingAssetsPath + "/texture/movie/mov01.mp4", new byte[1]);
        MoviePlayer.PlayCanSkin("mov01.mp4");
        MoviePlayer.Play("mov01.mp4");
        // PlayCanSkin uses CancelOnInput and Play uses Hidden, both with the path relative to
        // streaming assets.
        Assert.Equal(new[] { "PlayFullScreenMovie texture/movie/mov01.mp4 CancelOnInput", "PlayFullScreenMovie texture/movie/mov01.mp4 Hidden" },
            log.FindAll(l => l.Contains("mov01")));
    }
}
