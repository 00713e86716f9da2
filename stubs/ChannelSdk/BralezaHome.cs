// Stand-in for the channel SDK's Unity bridge: logs each call, never signs in, sends no callbacks.
using UnityEngine;

public class BralezaHome
{
	public static BralezaHome instance = new BralezaHome();
	public static bool isLogin;

	private static void Log(string call, params object[] args)
	{
		Debug.Log("[ChannelSdk] " + call + "(" + string.Join(", ", args) + ")");
	}

	public void init(string gameObjectName, string initCallback, string loginCallback, string zfCallback, string maintenaceCallback, string qqHuLianCallback) { Log("init", gameObjectName); }
	public void login(string arg) { Log("login", arg); }
	public void logout(string arg) { Log("logout", arg); }
	public void exit(string gameObjectName, string callback) { Log("exit", gameObjectName, callback); }
	public void ZF(double money, string a, string b, string c, string d) { Log("ZF", money, a, b, c, d); }
	public void setExtData(string json) { Log("setExtData", json); }
	public void setMKExtData(string json) { Log("setMKExtData", json); }
	public void getServers(string gameObjectName, string callback, string arg) { Log("getServers", gameObjectName); }
	public void selectServer(string gameObjectName, string callback, string arg) { Log("selectServer", gameObjectName); }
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
