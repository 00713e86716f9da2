// Stand-in for the channel SDK's Unity bridge (a sign-in service, not rebuilt): signs in the account set for this
// machine (PlayerPrefs "uid"), answers through the game object and callback names it is given, as the SDK's
// UnitySendMessage does, and never takes a payment. Result codes are the ones BaseHome reads; 0 is "not done".
using System;
using System.Collections.Generic;
using UnityEngine;

public class BralezaHome
{
	public static BralezaHome instance = new BralezaHome();
	public static bool isLogin;
	private const string CHANNEL = "local";
	private string gameObjectName, loginCallback, zfCallback;

	private static void Log(string call, params object[] args)
	{
		Debug.Log("[ChannelSdk] " + call + "(" + string.Join(", ", args) + ")");
	}

	private static void Answer(string gameObjectName, string callback, object result)
	{
		GameObject go = GameObject.Find(gameObjectName);
		if (go != null) go.SendMessage(callback, JsonMapper.ToJson(result));
	}

	public void init(string gameObjectName, string initCallback, string loginCallback, string zfCallback, string maintenaceCallback, string qqHuLianCallback)
	{
		Log("init", gameObjectName);
		this.gameObjectName = gameObjectName;
		this.loginCallback = loginCallback;
		this.zfCallback = zfCallback;
		string data = JsonMapper.ToJson(new Dictionary<string, string> { { "channel", CHANNEL }, { "biChannel", CHANNEL } });
		Answer(gameObjectName, initCallback, new Dictionary<string, object> { { "resultCode", 2 }, { "data", data } });
	}

	/// <summary>Signs in this machine's account; without one the login fails.</summary>
	public void login(string arg)
	{
		Log("login", arg);
		string uid = PlayerPrefs.GetString("uid");
		if (string.IsNullOrEmpty(uid))
		{
			Answer(gameObjectName, loginCallback, new Dictionary<string, object> { { "resultCode", 0 } });
			return;
		}
		Dictionary<string, object> data = new Dictionary<string, object> { { "nickName", uid }, { "uid", uid }, { "accessToken", Guid.NewGuid().ToString("N") },
			{ "channel", CHANNEL }, { "productId", mitevex.AppConfig.productId }, { "channelUid", uid }, { "extendInfo", new Dictionary<string, string>() } };
		Answer(gameObjectName, loginCallback, new Dictionary<string, object> { { "resultCode", 4 }, { "data", data } });
	}

	/// <summary>The login callback hears that nobody is signed in any more.</summary>
	public void logout(string arg)
	{
		Log("logout", arg);
		Answer(gameObjectName, loginCallback, new Dictionary<string, object> { { "resultCode", 0 } });
	}

	/// <summary>The channel has no exit dialog of its own: the game shows its own.</summary>
	public void exit(string gameObjectName, string callback)
	{
		Log("exit", gameObjectName, callback);
		Answer(gameObjectName, callback, new Dictionary<string, object> { { "resultCode", 0 } });
	}

	/// <summary>Always unpaid.</summary>
	public void ZF(double money, string a, string b, string c, string d)
	{
		Log("ZF", money, a, b, c, d);
		Answer(gameObjectName, zfCallback, new Dictionary<string, object> { { "resultCode", 0 } });
	}
	public void setExtData(string json) { Log("setExtData", json); }
	public void setMKExtData(string json) { Log("setMKExtData", json); }

	/// <summary>The channel keeps no servers of its own: both lists are empty.</summary>
	public void getServers(string gameObjectName, string callback, string arg)
	{
		Log("getServers", gameObjectName);
		Dictionary<string, object> infos = new Dictionary<string, object> { { "serverList", new object[0] }, { "userServerList", new object[0] } };
		Answer(gameObjectName, callback, new Dictionary<string, object> { { "resultCode", 10 }, { "serverInfos", infos } });
	}

	public void selectServer(string gameObjectName, string callback, string arg)
	{
		Log("selectServer", gameObjectName);
		Answer(gameObjectName, callback, new Dictionary<string, object> { { "resultCode", 12 } });
	}
	public void sendBIData(string gameObjectName, string callback, string key, string json) { Log("sendBIData", key, json); }
	/// <summary>No special function is switched on: every code is empty.</summary>
	public string getSpecialFunctionCodes() { return "{\"1\":\"\"}"; }
	public void invokeSpecialFunction(string gameObjectName, string key, string param, string callback) { Log("invokeSpecialFunction", key); }
	public void qqHuLian(string a, string b, string c, string d, string e, string f) { Log("qqHuLian", a); }
	public void OpenOppoCenter() { Log("OpenOppoCenter"); }
	public bool CheckIsOpenFromOppo() { return false; }
	public string GetOppoVipLevelRequest(string uid) { return string.Empty; }
	public string GetMKGameId() { return string.Empty; }
	public string GetMKSubGameId() { return string.Empty; }
	public void releaseResource() { Log("releaseResource"); }
	public AndroidJavaObject androidContext() { return new AndroidJavaObject("android.content.Context"); }
}

public class MKHome
{
	public static MKHome instance = new MKHome();

	public void Exit(string gameObjectName, string exitCallback, string dlgCallback) { Debug.Log("[ChannelSdk] MKHome.Exit " + gameObjectName); }
	public void CallExtData(string a, string b, string c, string d, string e, string f) { Debug.Log("[ChannelSdk] MKHome.CallExtData " + a); }
}
