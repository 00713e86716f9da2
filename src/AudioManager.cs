/*
 * Plays three kinds of audio through one lazily created singleton: looping background music on a
 * single AudioSource, short effect sounds on pooled AudioSources, and dialog on one pooled source
 * kept for that use. Most requests arrive as dispatcher events. Each handler first calls InitData
 * to read the configured volumes, then resolves the clip through GetAndPlay, which either serves a
 * cached clip at once or loads it from a "sound/" asset bundle and plays it in a callback. Silence
 * flags are seeded from PlayerPrefs in Init. Background silence sets the music volume to 0, and
 * effect silence deactivates the effect root. Dialog and recording lower audible background music,
 * and stopping them restores it.
 */
using System.Collections.Generic;
using UnityEngine;
using Config2;
using mitevex;
using mitevex.res;
using mitevex.util;
using Tools;
using System;

public class AuidoSilenceMode
{
	/**
	 * 静默模式
	 * 0=BG和Effect都静默
	 * 1=只对BG静默
	 * 2=只对Effect静默
	 */
	public const int All = 0;
	public const int BGSound = 1;
	public const int EffectSound = 2;
	/// <summary>
	/// DialogSound has no case in onSilence, so sending it changes no flag.
	/// </summary>
	public const int DialogSound = 3;
}

public class AudioManager 
{

	/// <summary>
	/// Created on first Instance access and cleared by DisposeClass.
	/// </summary>
	private static AudioManager _instance;


	/// <summary>
	/// Members 0 to 3 are compared with the type number sent to OnVolumeChange; none changes both
	/// music and effect volume.
	/// </summary>
	public enum MusicType
	{
		none,
		bg,
		sound,
		dialog
	}

	private AudioSource m_BGMusic;
	/// <summary>
	/// Background volume while recording; it stays 0 until InitData reads recordBgMusicVolume.
	/// </summary>
	private float m_recordBgMusicVolume;
	private ObjectPool<AudioSource> m_pool;

	/// <summary>
	/// Default 0 to 1 AudioSource volumes, used until InitData finds the matching config entries.
	/// </summary>
	private float m_musicNum = 0.4f;
	private float m_dialogMusicNum = 0.1f;
	private float m_soundNum = 0.7f;
	private float m_dialogNum = 1f;
	private float m_pitch = 1;

	/// <summary>
	/// Dispatcher ids of the registered handlers; -1 means not registered, which
	/// RemoveEventListener checks before removing.
	/// </summary>
	private double playSoundListenId = -1;
	private double playDialogListenId = -1;
	private double stopDialogListenId = -1;
	private double playBGListenId = -1;
	private double silenceListenId = -1;
	private double silenceLuaListenId = -1;
	private double audioVolumeChangeListenId = -1;
	private double startRecordListenId = -1;
	private double stopRecordListenId = -1;

	/// <summary>
	/// Registers the event handlers and builds the audio objects; configured volumes are read
	/// later, on the first handled event.
	/// </summary>
	public AudioManager()
	{
		AddEventListener();
		Init();
	}

	public static AudioManager Instance
	{
		get
		{
			if (_instance == null)
				_instance = new AudioManager();
			return _instance;
		}
	}

	/// <summary>
	/// Reads the configured volumes once. If bgMusicVolume is absent, it returns before setting
	/// isInit, so the defaults stay and the next handler tries again. Other missing keys just keep
	/// their defaults.
	/// </summary>
	private void InitData()
	{
		if(isInit){ return; }
		BasicConfig basicCongfig = ConfigAsset2.Instance.GetById<BasicConfig>("bgMusicVolume");
		if (basicCongfig != null)
		{
			m_musicNum = float.Parse(basicCongfig.val);
		}
		else
		{
			return;
		}
		basicCongfig = ConfigAsset2.Instance.GetById<BasicConfig>("dialogBgMusicVolume");
		if (basicCongfig != null)
		{
			m_dialogMusicNum = float.Parse(basicCongfig.val);
		}

		basicCongfig = ConfigAsset2.Instance.GetById<BasicConfig>("recordBgMusicVolume");
		if (basicCongfig != null)
		{
			m_recordBgMusicVolume = float.Parse(basicCongfig.val);
		}
			
		basicCongfig = ConfigAsset2.Instance.GetById<BasicConfig>("skillSoundVolum");
		if (basicCongfig != null)
		{
			m_soundNum = float.Parse(basicCongfig.val);
		}

		basicCongfig = ConfigAsset2.Instance.GetById<BasicConfig>("dialogVolum");
		if (basicCongfig != null)
		{
			m_dialogNum = float.Parse(basicCongfig.val);
		}
		isInit = true;
	}

	private void AddEventListener()
	{
		// Clears any earlier registrations first, so the handlers are not registered twice.
		RemoveEventListener();
		playSoundListenId = EventDispatcher.AddEventListener("audio.play.sound", onPlaySound);
		playDialogListenId = EventDispatcher.AddEventListener("audio.play.dialog", onPlayDialog);
		stopDialogListenId = EventDispatcher.AddEventListener("audio.stop.dialog", OnStopDialog);
		playBGListenId = EventDispatcher.AddEventListener("audio.play.bg", onPlayBG);
		silenceListenId = EventDispatcher.AddEventListener("audio.silence", onSilence);
		silenceLuaListenId = EventDispatcher.AddEventListener("audio.silence.lua", OnSilenceLua);
		audioVolumeChangeListenId = EventDispatcher.AddEventListener("audio.volume.change", OnVolumeChange);
		startRecordListenId = EventDispatcher.AddEventListener("audio.start.record", OnStartRecord);
		stopRecordListenId = EventDispatcher.AddEventListener("audio.stop.record", OnStopRecord);
	}
	private void RemoveEventListener()
	{
		if (playSoundListenId >=0) { EventDispatcher.RemoveEventListener("audio.play.sound", playSoundListenId); playSoundListenId = -1; }
		if (playDialogListenId >= 0) { EventDispatcher.RemoveEventListener("audio.play.dialog", playDialogListenId); playDialogListenId = -1; }
		if (stopDialogListenId >=0) { EventDispatcher.RemoveEventListener("audio.stop.dialog", stopDialogListenId); stopDialogListenId = -1; }
		if (playBGListenId >= 0) { EventDispatcher.RemoveEventListener("audio.play.bg", playBGListenId); playBGListenId = -1; }
		if (silenceListenId >= 0) { EventDispatcher.RemoveEventListener("audio.silence", silenceListenId); silenceListenId = -1; }
		if (silenceLuaListenId >= 0) { EventDispatcher.RemoveEventListener("audio.silence.lua", silenceLuaListenId); silenceLuaListenId = -1; }
		if (audioVolumeChangeListenId >= 0) { EventDispatcher.RemoveEventListener("audio.volume.change", audioVolumeChangeListenId); audioVolumeChangeListenId = -1; }
		if (startRecordListenId>=0) { EventDispatcher.RemoveEventListener("audio.start.record", startRecordListenId); startRecordListenId = -1; }
		if (stopRecordListenId >= 0) { EventDispatcher.RemoveEventListener("audio.stop.record", stopRecordListenId); stopRecordListenId = -1; }
	}

	private string curBgMusic;
	/// <summary>
	/// 当前播放的背景音乐名称。
	/// 没有背景音乐正在播放，是为null。
	/// </summary>
	public string CurrentBgMusicFileName
	{
		get
		{
			return curBgMusic;
		}
	}


    GameObject root;
    GameObject effectroot;
	Dictionary<string, AudioClip> audioClipDic;
	string SOUND_PATH;

	/// <summary>
	/// Id of the pending timer that ends the current dialog; 0 means none is pending.
	/// </summary>
	private uint dialogTimeId = 0;
	public void Init()
	{
		// Find only returns active objects. A newly created soundroot is marked to survive scene
		// loads, and BGMusic and effectroot are parented under it so they persist with it.
		root = GameObject.Find("soundroot");
		if (root == null)
		{
			root = new GameObject("soundroot");
			SceneUtil.AddToNoDestroy(root);
		}

		GameObject go = GameObject.Find("BGMusic");
		if (go == null)
		{
			go = new GameObject("BGMusic");
		    
		}
		go.transform.parent = root.transform;
        
		effectroot = GameObject.Find("effectroot");
		if (effectroot == null)
		{
			effectroot = new GameObject("effectroot");
            
		}
		effectroot.transform.parent = root.transform;

		m_BGMusic = go.GetComponent<AudioSource>();
		if (m_BGMusic == null)
			m_BGMusic = go.AddComponent<AudioSource>();
		m_BGMusic.spatialBlend = 0f;

		// Pooled sources come from Create. Clear does nothing, so SetTimeOut resets a source
		// before returning it to the pool.
		m_pool = new ObjectPool<AudioSource>(Create, Clear);
		audioClipDic = new Dictionary<string, AudioClip>();
		SOUND_PATH = "sound/";

		// A stored value of 0 means silenced; any other value, or a missing key, leaves the flag
		// false.
		if (PlayerPrefs.HasKey("MUSIC_SILENCE")) { mSilence_BG = (PlayerPrefs.GetInt("MUSIC_SILENCE") == 0) ? true : false; }
		if (PlayerPrefs.HasKey("SOUND_SILENCE")) { mSilence_Effect = (PlayerPrefs.GetInt("SOUND_SILENCE") == 0) ? true : false; }

		// Applies the flags: the background volume is reset only when the flag differs from
		// mBGSilence, while the effect root's active state is always set.
		RefreshVoice();

	}

	private bool isInit;

	bool mSilence_BG;
	bool mSilence_Effect;
	/// <summary>
	/// Each pooled source gets its own GameObject under effectroot, so deactivating effectroot
	/// mutes every pooled source, the dialog source included.
	/// </summary>
	private AudioSource Create()
	{
		GameObject go = new GameObject("sound");
		AudioSource effect = go.AddComponent<AudioSource>();
		Transform t = go.transform;
		t.parent = effectroot.transform;
		t.localPosition = Vector3.zero;
		t.localScale = Vector3.one;
		t.localRotation = Quaternion.Euler(0f,0f,0f);
		return effect;
	}

	void Clear(AudioSource go)
	{
	}


	/// <summary>
	/// Last background silence state applied by RefreshVoice. The volume is reset only when this
	/// changes, and StopRecord reads it.
	/// </summary>
	bool mBGSilence;
	AudioSource dialogSource;

	/// <summary>
	/// Lua passes numbers as doubles, so the type is cast to int before onSilence reuses it; for
	/// example, 1.0 becomes BGSound.
	/// </summary>
	private void OnSilenceLua(params object[] arg)
	{
		InitData();
		double type = (double)arg[0];
		bool silence = (bool)arg[1];
		onSilence(new object[] { (int)type, silence });
	}

	private void onSilence(params object[] arg)
	{
		InitData();
		int type = (int)arg[0];
		bool silence = (bool)arg[1];
		// Unknown types change no flag, but RefreshVoice still runs.
		switch (type)
		{
			case AuidoSilenceMode.All:
				mSilence_BG = silence;
				mSilence_Effect = silence;
				break;
			case AuidoSilenceMode.BGSound:
				mSilence_BG = silence;
				break;
			case AuidoSilenceMode.EffectSound:
				mSilence_Effect = silence;
				break;
			default:
				break;
		}
		RefreshVoice();
	}

	private void RefreshVoice()
	{
		if (m_BGMusic != null)
		{
			bool tSilence = mSilence_BG;
			if (tSilence != mBGSilence)
			{
				mBGSilence = tSilence;
                ResetBGVolume();
			}
		}
		if (effectroot != null)
		{
			effectroot.SetActive(!mSilence_Effect);
		}
	}

	/// <summary>
	/// 更改背景音乐
	/// </summary>
	/// <param name="fileName">背景音乐文件名称</param>
	public void PlayBG(string fileName)
	{
		// curBgMusic is set only in the load callback once the clip plays, so requesting the track
		// already playing does nothing.
		if (curBgMusic != fileName)
		{
            GetAndPlay(fileName, PlayBG);

            AssetsWeakMgr.Instance.addDynamicSceneAssetBundleName((SOUND_PATH + fileName + ".unity3d").ToLower());
        }
	}

	/// <summary>
	/// 加载音效
	/// </summary>
	/// <param name="audioClip"></param>
	private void onLoadAudio(UnityEngine.Object obj, object[] param)
	{
		AudioClip clip = obj as AudioClip;

		if (clip == null)
		{
			return;
		}
		PlayBGMusic(m_BGMusic, clip, m_musicNum, m_pitch, true, 256, 0);
		curBgMusic = param[0] as string;
	}

	/// <summary>
	/// 停止背景音效的播放
	/// </summary>
	public void StopBG()
	{
		m_BGMusic.Stop();
	}

	/// <summary>
	/// 播放背景音乐
	/// </summary>
	/// <param name="name"></param>
	private void PlayBG(object clip, object[] name)
	{
		// Unlike the effect and dialog callbacks, this does not store the clip in audioClipDic.
		if (clip == null) return;
		PlayBGMusic(m_BGMusic, clip as AudioClip, m_musicNum, m_pitch, true, 256, 0);
		curBgMusic = name[0] as string;
	}

	private void onPlayBG(params object[] arg)
	{
		InitData();
		string fileName = (string)arg[0];

		PlayBG(fileName);
	}

	/// <summary>
	/// 设置声音类型
	/// </summary>
	/// <param name="clip">Clip.</param>
	private void SetAudioClipType(ref AudioClip clip)
	{
	}


	/// <summary>
	/// 当全局音量改变时算法调整后调用此回调
	/// </summary>
	/// <param name="vals">Vals.</param>
	private void OnVolumeChange(params object[] arg)
	{
		InitData();
		// Both arguments arrive as doubles. vol is a 0 to 100 percentage, so 40 becomes 0.4.
		double type = (double)arg[0];
		double vol = (double)arg[1];
		int iType = (int)type;
		float fVol = (float)vol / 100f;

		// Type 0 sets the background and effect volumes but not dialog, and type 3 sets only
		// dialog; other values are ignored.
		if (iType == (int)MusicType.none)
		{
			this.SetMusicVolume(fVol);
			this.SetSoundVolume(fVol);
		}
		else if (iType == (int)MusicType.bg)
		{
			this.SetMusicVolume(fVol);
		}
		else if (iType == (int)MusicType.sound)
		{
			this.SetSoundVolume(fVol);
		}
		else if (iType == (int)MusicType.dialog)
		{
			this.SetDialogVolume(fVol);
		}
	}

	/// <summary>
	/// 设置背景音量大小
	/// </summary>
	/// <param name="val">音量大小</param>
	public void SetMusicVolume(float val)
	{
		m_musicNum = val;
        ResetBGVolume();
	}

    private void ResetBGVolume()
    {
        if (m_BGMusic != null)
        {
            // Silence takes precedence over the stored volume, and m_musicNum is kept so
            // unsilencing restores it.
            float tVolume = mSilence_BG ? 0 : m_musicNum;
            m_BGMusic.volume = tVolume;
        }
    }

	/// <summary>
	/// 设置音效音量大小
	/// </summary>
	/// <param name="val">音量大小</param>
	public void SetSoundVolume(float val)
	{
		// Affects only sounds started later; effects already playing keep the volume they started
		// with.
		m_soundNum = val;
	}

	public void SetDialogVolume(float val)
	{
		m_dialogNum = val;
	}

    public void PlaySound(string fileName)
    {
        GetAndPlay(fileName, PlaySound1);
    }

	/// <summary>
	/// 播放声音
	/// </summary>
	/// <param name="clip"></param>
	public void onPlaySound(params object[] arg)
	{
		InitData();
		string tName = (string)arg[0];

		PlaySound(tName);
	}
		
	/// <summary>
	/// 播放音效
	/// </summary>
	/// <param name="name">音效文件名称</param>
	public void PlayDialog(string fileName)
	{
		GetAndPlay(fileName, PlaySound2);
	}

	public void onPlayDialog(params object[] arg)
	{
		InitData();
		string tName = (string)arg[0];
		PlayDialog(tName);
        AssetsWeakMgr.Instance.addDynamicSceneAssetBundleName((SOUND_PATH + tName + ".unity3d").ToLower());
	}

	/// <summary>
	/// 取得并播放声音
	/// </summary>
	/// <param name="fileName"></param>
	/// <param name="callBack"></param>
	private void GetAndPlay(string fileName, LoadAssetCallback callBack)
	{
		// Empty, null and "0" names are ignored, and no callback runs.
		if (fileName == string.Empty || fileName == null||fileName == "0")
		{
			return;
		}

		AudioClip clip;
		bool res = audioClipDic.TryGetValue(fileName, out clip);
		if (res)
		{
			// A cached clip is handed to the callback right away, on this call stack. Otherwise
			// the loader calls back later with the same fileName, which the callbacks use as the
			// cache key; for example, "Ui/Click" is looked up in bundle "sound/ui/click.unity3d".
			callBack.Invoke(clip, new object[] { fileName });
		}
		else
		{
			string assetName = FilePathHelper.GetFileName(fileName);
			AssetLoader2.Instance.LoadAsset((SOUND_PATH + fileName + ".unity3d").ToLower(), assetName, typeof(AudioClip), callBack, new object[] { fileName });
			return;
		}
	}

	/// <summary>
	/// 播放音效1
	/// </summary>
	/// <param name="obj"></param>
	/// <param name="str"></param>
	private void PlaySound1(object clip, object[] str)
	{
		if (clip == null) return;
		// The clip is cached under its file name unless AppConfig.isLowMemroy is set.
		if (!AppConfig.isLowMemroy)
		{
			audioClipDic[str[0].ToString()] = clip as AudioClip;
		}
		PlayAudio(clip as AudioClip, null, m_soundNum, 1f, false);
	}

	/// <summary>
	/// 播放音效2
	/// </summary>
	/// <param name="obj"></param>
	/// <param name="str"></param>
	private void PlaySound2(object clip, object[] str)
	{
		if (clip == null) return;
		if (!AppConfig.isLowMemroy)
		{
			audioClipDic[str[0].ToString()] = clip as AudioClip;
		}
		PlayAudioDialog(clip as AudioClip, null, m_dialogNum, 1f, false);
	}

	/// <summary>
	/// 音效加载镜头后调用
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="args">Arguments.</param>
	private void onAudioLoaded(UnityEngine.Object obj, object[] param)
	{

		AudioClip clip = obj as AudioClip;
		if (clip == null)
		{
			return;
		}
		if (!AppConfig.isLowMemroy)
		{
			audioClipDic[param[0].ToString()] = clip;
		}

		PlayAudio(clip, null, m_soundNum, 1f, false);
	}

	/// <summary>
	/// 播放声音
	/// </summary>
	/// <param name="clip">音效文件</param>
	/// <param name="emitter">目标</param>
	/// <param name="volume">音量</param>
	/// <param name="pitch"></param>
	/// <param name="loop">是否循环</param>
	private void PlayAudio(AudioClip clip, Transform emitter, float volume, float pitch, bool loop)
	{
		// If the pooled source is still playing or the clip data is not loaded, the source goes
		// back to the pool and the sound is dropped.
		AudioSource source = m_pool.GetObject();

		source.enabled = true;

		if (source.isPlaying == false && clip.loadState == AudioDataLoadState.Loaded)
		{
			if (emitter != null)
			{
				source.transform.parent = emitter;
			}
			PlayEffectSound(source, clip, volume, pitch, loop, 0, 0);
			// The timer fires after the clip length in milliseconds (1.25 s gives 1250), and
			// SetTimeOut then returns the source. The timer id is kept in the source's name so
			// SetTimeOut can parse it back.
			source.name = TimerManager.AddTimer(((uint)(clip.length * 1000)), 0, SetTimeOut, source) + "";
		}
		else
		{
			source.enabled = false;
			m_pool.DisposeObject(source);
		}
	}

	/// <summary>
	/// 播放声音
	/// </summary>
	/// <param name="clip">音效文件</param>
	/// <param name="emitter">目标</param>
	/// <param name="volume">音量</param>
	/// <param name="pitch"></param>
	/// <param name="loop">是否循环</param>
	private void PlayAudioDialog(AudioClip clip, Transform emitter, float volume, float pitch, bool loop)
	{
		// Only one dialog plays at a time: the shared source is stopped and reused.
		AudioSource source = GetDialogSource();
		source.Stop();
		source.enabled = true;
		if (emitter != null)
		{
			source.transform.parent = emitter;
		}
		PlayEffectSound(source, clip, volume, pitch, loop, 0, 0);
		StartDialog();
		// The earlier dialog's timer is cancelled first; otherwise it would end this dialog early.
		RemoveDialogTimeOut();
		dialogTimeId = TimerManager.AddTimer(((uint)(clip.length * 1000)), 0, SetTimeOutDialog, source);
	}


	private void RemoveDialogTimeOut()
	{
		if (this.dialogTimeId > 0)
		{
			TimerManager.DelTimer(this.dialogTimeId);
			this.dialogTimeId = 0;
		}
	}

	private AudioSource GetDialogSource()
	{
		// Taken from the pool once and never returned to it.
		if (dialogSource == null)
		{
			dialogSource = m_pool.GetObject();
		}
		return dialogSource;
	}

	private void SetTimeOut(AudioSource source)
	{
		// Deletes the timer by the id stored in the name, then resets the source before it goes
		// back to the pool.
		TimerManager.DelTimer(uint.Parse(source.name));
		source.Stop();
		source.clip = null;
		source.enabled = false;

		m_pool.DisposeObject(source);
	}
	private void OnStopDialog(params object[] args)
	{
		InitData();
		StopDialog();
	}
	private void StartDialog()
	{
		// Lowers the background to m_dialogMusicNum only when it is audible; a silenced volume of
		// 0 stays 0.
		if (m_BGMusic != null && m_BGMusic.volume > 0)
		{
			m_BGMusic.volume = m_dialogMusicNum;
		}
	}
	private void StopDialog()
	{
		// Nothing to do before any dialog has played.
		if (dialogSource == null) return;
		// Restores m_musicNum only when the background is audible, so silence is kept.
		if (this.m_BGMusic != null && this.m_BGMusic.volume > 0)
		{
			m_BGMusic.volume = m_musicNum;
		}
		dialogSource.Stop();
		dialogSource.clip = null;
		dialogSource.enabled = false;
	}


	//录音
	private void OnStartRecord(params object[] args)
	{
		StartRecord();
	}
	private void StartRecord()
	{
		// Lowers the background only when it is audible, as StartDialog does.
		if (m_BGMusic != null && m_BGMusic.volume > 0)
		{
			m_BGMusic.volume = m_recordBgMusicVolume;
		}
	}

	private void OnStopRecord(params object[] args)
	{
		StopRecord();
	}
	private void StopRecord()
	{
		// Restores the normal volume unless RefreshVoice last applied background silence.
		if (this.m_BGMusic != null && m_BGMusic.volume >=0 && !mBGSilence)
		{
			m_BGMusic.volume = m_musicNum;
		}
	}

	/// <summary>
	/// Runs when the dialog timer expires, clearing the timer id and stopping the dialog.
	/// </summary>
	private void SetTimeOutDialog(AudioSource source)
	{
		RemoveDialogTimeOut();
		StopDialog();
	}
	/// <summary>
	/// 播放背景音乐
	/// </summary>
	/// <param name="source">AudioSource</param>
	/// <param name="clip">AudioClip</param>
	/// <param name="volume">音量</param>
	/// <param name="pitch"></param>
	/// <param name="loop">是否循环</param>
	/// <param name="priority"></param>
	/// <param name="pan"></param>
	private void PlayBGMusic(AudioSource source, AudioClip clip, float volume, float pitch, bool loop, int priority, int pan)
	{
		source.clip = clip;
		if (!mSilence_BG)
		{
			source.volume = volume;
		}
		else
		{
			source.volume = 0;
		}
		source.pitch = pitch;
		source.loop = loop;
		// Background calls pass 256, Unity's lowest priority, so background is the first voice
		// dropped when voices run short; effect calls pass 0, the highest.
		source.priority = priority;
		source.panStereo = pan;

		// A spatialBlend of 0 makes the sound fully 2D.
		source.spatialBlend = 0f;
		if (!source.enabled)
		{
			source.enabled = true;
		}

		source.Play();
	}

	/// <summary>
	/// 播放效果音效
	/// </summary>
	/// <param name="source">AudioSource</param>
	/// <param name="clip">AudioClip</param>
	/// <param name="volume">音量</param>
	/// <param name="pitch"></param>
	/// <param name="loop">是否循环</param>
	/// <param name="priority"></param>
	/// <param name="pan"></param>
	private void PlayEffectSound(AudioSource source, AudioClip clip, float volume, float pitch, bool loop, int priority, int pan)
	{
		source.clip = clip;
		if (!mSilence_Effect)
		{
			source.volume = volume;
		}
		else
		{
			source.volume = 0;
		}
		source.pitch = pitch;
		source.loop = loop;
		source.priority = priority;
		source.panStereo = pan;

		source.spatialBlend = 0f;
		if (!source.enabled)
		{
			source.enabled = true;
		}

		if (loop)
		{
			source.Play();
		}
		else
		{
			// Non-looping clips go through PlayOneShot, scaled by the volume set above.
			source.PlayOneShot(clip);
		}

	}

	public static void DisposeClass()
	{
		// Removes the listeners and drops the instance. The next Instance access builds a new
		// manager, and Init then reuses the active scene objects it finds by name.
		if (_instance != null)
		{
			
			_instance.RemoveEventListener();
			_instance = null;
		}

	}
}
