/*
 * Global, static store of the current graphics quality settings and visibility toggles.
 * SetQualityLevel looks up a QualityLevelConfig and copies its values into the static fields. It
 * then sends events so camera effects, scene effects and camera parameters can refresh, and
 * finally applies the Unity quality level. The visibility setters send an event only when a flag
 * really changes. Dispose puts most fields back to their first values and drops the config cache.
 */
using Config2;
using System.Collections.Generic;
using mitevex.game;
using UnityEngine;

public class GameQualityCtrl
{
	/// <summary>
	/// Starts at 3, and Dispose resets it to 3. Level 3 is also the one that gets the higher shader
	/// LOD.
	/// </summary>
	public static int curQualityLevel = 3;

	public static bool showBloom = true;

	public static bool showShadow = true;

	public static bool showColor = true;

	public static int gameQualityLevel = 0;

	public static bool showCamEffect = false;

	public static bool showAttackSelfEffect = false;

	public static int maxEffectCount = 5;

	public static float camDisRate = 1f;

	/// <summary>
	/// Cache of looked-up configs, keyed by level. It is created on first use and cleared by
	/// Dispose.
	/// </summary>
	public static Dictionary<int, QualityLevelConfig> qualityCfgs;

	public static bool isShowOtherPet = true;

	public static bool isShowOtherWing = true;

	public static bool isShowOtherPlayer = true;

	public static bool isShowOtherEffect = true;

	public static bool isShowSelfEffect = true;

	public static int screenCurCount;

	/// <summary>
	/// An unknown level returns early and leaves every field and the Unity quality unchanged.
	/// </summary>
	public static void SetQualityLevel(int level)
	{
		QualityLevelConfig cfgByLevel = GameQualityCtrl.GetCfgByLevel(level);
		if (cfgByLevel == null)
		{
			return;
		}
		GameQualityCtrl.curQualityLevel = level;
		// A config value of 0 is treated as 1, so distances are never scaled to zero.
		GameQualityCtrl.camDisRate = ((cfgByLevel.camDisRate != 0f) ? cfgByLevel.camDisRate : 1f);
		GameQualityCtrl.gameQualityLevel = cfgByLevel.qualityLevel;
		GameQualityCtrl.showCamEffect = (cfgByLevel.showCamEffect != 0);
		GameQualityCtrl.showAttackSelfEffect = (cfgByLevel.showAttackSelfEffect != 0);
		GameQualityCtrl.maxEffectCount = cfgByLevel.maxEffectCount;
		GameQualityCtrl.showBloom = (cfgByLevel.bloom != 0);
		GameQualityCtrl.showShadow = (cfgByLevel.shadow != 0);
		GameQualityCtrl.showColor = (cfgByLevel.color != 0);
		// Example: level 3 gives a shader LOD of 400, and any other level gives 300.
		Shader.globalMaximumLOD = ((level != 3) ? 300 : 400);
		// Each event carries a CamCtrlEventType code and the raw config integer, not the converted
		// bool.
		EventDispatcher.DispatchEvent("change.camctrl.show", new object[]
		{
			1,
			cfgByLevel.bloom
		});
		EventDispatcher.DispatchEvent("change.camctrl.show", new object[]
		{
			2,
			cfgByLevel.shadow
		});
		EventDispatcher.DispatchEvent("change.camctrl.show", new object[]
		{
			3,
			cfgByLevel.color
		});
		// These events are queued for the main thread, unlike the three direct dispatches above.
		EventDispatcher.DispatchEventMainThread("change.explore.by.quality", new object[]
		{
			level
		});
		EventDispatcher.DispatchEventMainThread("SHOW_OR_HIDE_CAMERA_EFFECT", new object[]
		{
			GameQualityCtrl.showCamEffect
		});
		EventDispatcher.DispatchEventMainThread("REFRESH_NODE_EFFECT_SHOW", new object[0]);
		EventDispatcher.DispatchEventMainThread("REFRESH_CAM_PARAM", new object[0]);
		// Applies the config's Unity quality index last, after all listeners have been notified.
		QualitySettings.SetQualityLevel(GameQualityCtrl.gameQualityLevel);
	}

	/// <summary>
	/// Stores the count, then asks PlayerController to recompute which players are shown.
	/// </summary>
	public static void SetScreenCurCount(int count)
	{
		GameQualityCtrl.screenCurCount = count;
		PlayerController.Instance.RefreshShowingPlayer();
	}

	/// <summary>
	/// A hit is cached for later calls. A miss returns null and is not cached, so the next call
	/// looks it up again.
	/// </summary>
	public static QualityLevelConfig GetCfgByLevel(int level)
	{
		if (GameQualityCtrl.qualityCfgs != null && GameQualityCtrl.qualityCfgs.ContainsKey(level))
		{
			return GameQualityCtrl.qualityCfgs[level];
		}
		QualityLevelConfig byId = ConfigAsset2.Instance.GetById<QualityLevelConfig>(level);
		if (byId != null)
		{
			if (GameQualityCtrl.qualityCfgs == null)
			{
				GameQualityCtrl.qualityCfgs = new Dictionary<int, QualityLevelConfig>();
			}
			GameQualityCtrl.qualityCfgs.Add(level, byId);
			return byId;
		}
		return null;
	}

	/// <summary>
	/// Event code 2 is pets. Setting the same value again sends nothing.
	/// </summary>
	public static void SetShowPet(bool val)
	{
		if (GameQualityCtrl.isShowOtherPet == val)
		{
			return;
		}
		GameQualityCtrl.isShowOtherPet = val;
		EventDispatcher.DispatchEventMainThread("res.show.hide.model", new object[]
		{
			2,
			val
		});
	}

	/// <summary>
	/// Event code 3 is wings.
	/// </summary>
	public static void SetShowWing(bool val)
	{
		if (GameQualityCtrl.isShowOtherWing == val)
		{
			return;
		}
		GameQualityCtrl.isShowOtherWing = val;
		EventDispatcher.DispatchEventMainThread("res.show.hide.model", new object[]
		{
			3,
			val
		});
	}

	/// <summary>
	/// Event code 1 is other players.
	/// </summary>
	public static void SetShowOtherPlayer(bool val)
	{
		if (GameQualityCtrl.isShowOtherPlayer == val)
		{
			return;
		}
		GameQualityCtrl.isShowOtherPlayer = val;
		EventDispatcher.DispatchEventMainThread("res.show.hide.model", new object[]
		{
			1,
			val
		});
	}

	/// <summary>
	/// Stores val as the show flag, so true means show. No event is sent.
	/// </summary>
	public static void HideOtherEffect(bool val)
	{
		if (GameQualityCtrl.isShowOtherEffect == val)
		{
			return;
		}
		GameQualityCtrl.isShowOtherEffect = val;
	}

	/// <summary>
	/// Writes the self-effect show flag in the same way; true means show.
	/// </summary>
	public static void HideAllEffect(bool val)
	{
		if (GameQualityCtrl.isShowSelfEffect == val)
		{
			return;
		}
		GameQualityCtrl.isShowSelfEffect = val;
	}

	/// <summary>
	/// camDisRate and screenCurCount are not reset here and keep their last values.
	/// </summary>
	public static void Dispose()
	{
		GameQualityCtrl.curQualityLevel = 3;
		GameQualityCtrl.showBloom = true;
		GameQualityCtrl.showShadow = true;
		GameQualityCtrl.showColor = true;
		GameQualityCtrl.gameQualityLevel = 0;
		GameQualityCtrl.showCamEffect = false;
		GameQualityCtrl.showAttackSelfEffect = false;
		GameQualityCtrl.maxEffectCount = 5;
		GameQualityCtrl.qualityCfgs = null;
		GameQualityCtrl.isShowOtherPet = true;
		GameQualityCtrl.isShowOtherWing = true;
		GameQualityCtrl.isShowOtherPlayer = true;
		GameQualityCtrl.isShowOtherEffect = true;
		GameQualityCtrl.isShowSelfEffect = true;
	}
}
