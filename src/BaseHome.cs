using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using mitevex;
using Debug=mitevex.util.LoggerHelper;

//是否打包SDK版本(注意添加宏定义)
#if SDK
public class BaseHome : MonoBehaviour
{
	public LoginInfo loginInfo ;
	private AndroidJavaClass jc ;
	private AndroidJavaObject jo ;
	
	private bool checkedIsMK = false;
	private bool _isMK = false;
	public bool isMK
	{
		get
		{
			if(!checkedIsMK)
			{
				checkedIsMK = true;
				_isMK = GetIsMK();
			}

			return _isMK;
		}
	}


	//--------------------
	private static BaseHome _instance;
	public static BaseHome Instance
	{
		get{
			if(_instance == null)
			{
				GameObject baseHomeRoot = GameObject.Find("BaseSDKRoot");
				if (baseHomeRoot == null)
				{
					baseHomeRoot = new GameObject("BaseSDKRoot");
					DontDestroyOnLoad(baseHomeRoot);
				}
				
				_instance = baseHomeRoot.GetComponent<BaseHome>();
				if(_instance == null)
				{
					_instance = baseHomeRoot.AddComponent<BaseHome>();
				}
			}
			return _instance;
		}
	}
	//--------------------


	public const string ACTION_ENTER_SERVER = "1";
	public const string ACTION_LEVEL_UP = "2";
    public const string ACTION_CREATE_ROLE = "3";

	private string channelID = string.Empty;

    private LoginCallbackData loginCallbackData;
	
	//--------------------
    private double loginListenId = -1;
	private double logoutListenId = -1;
	private double exitListenId = -1;
	private double payListenId = -1;
	private double extDataListenId = -1;
    private double newExtDataListenId = -1;

    private double mkExtDataListenId = -1;

	private double getServersListenId = -1;
	private double selectServerListenId = -1;
	
	private double sendBIDataListenId = -1;
	private double invokeSpecialFunctionListenId = -1;

    private double qqHuLianListenId = -1;
    private double qqHuLianMKListenId = -1;
	//--------------------

    private double facebookListenId = -1;

    private double oppoOpenCenterListenId = -1;
    private double oppoCheckOpenListenId = -1;
    private double oppoVipLevelListenId = -1;

    private double mkCallExtDataListenId = -1;

    private string payStr = "payStr";
	void Start ()
	{
        if (!mitevex.AppConfig.useSDK)
        {
            return;
        }

		jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		channelID = jo.Call<string>("GetMetaDataValue", "game_php_channel_id");
		
		//事件注册
		InitEvent();
		//SDK initInfo
		InitHome();
	}
	
	void Update ()
	{
	}

	public void InitEvent()
	{
		RemoveEventListener();
        loginListenId = EventDispatcher.AddEventListener ("sdk.login", onLogin);
		logoutListenId = EventDispatcher.AddEventListener ("sdk.logout", onLogout);
		exitListenId = EventDispatcher.AddEventListener ("sdk.exit", onExit);
		payListenId = EventDispatcher.AddEventListener ("sdk.pay", onZF);
		extDataListenId = EventDispatcher.AddEventListener ("sdk.ext.data", onExtData);
        newExtDataListenId = EventDispatcher.AddEventListener("sdk.new.ext.data", onNewExtData);
        mkExtDataListenId = EventDispatcher.AddEventListener("sdk.mk.ext.data", onMKExtData);

		getServersListenId = EventDispatcher.AddEventListener ("sdk.get.servers", onGetServers);
		selectServerListenId = EventDispatcher.AddEventListener ("sdk.select.server", onSelectServer);
		
		sendBIDataListenId = EventDispatcher.AddEventListener ("sdk.send.bi.data", onSendBIData);
		invokeSpecialFunctionListenId = EventDispatcher.AddEventListener ("sdk.invoke.special", onInvokeSpecialFunction);

        qqHuLianListenId = EventDispatcher.AddEventListener("sdk.qqhulian.sender", onQQHuLian);
        qqHuLianMKListenId = EventDispatcher.AddEventListener("sdk.qqhulian.mk.sender", onQQHuLianMK);
		
        facebookListenId = EventDispatcher.AddEventListener("sdk.share.facebook", onFacebook);
        oppoOpenCenterListenId = EventDispatcher.AddEventListener("sdk.open.oppo.game.center", OpenOppoCenter);
        oppoCheckOpenListenId = EventDispatcher.AddEventListener("sdk.request.is.open.by.oppo.center", CheckIsOpenFromOppo);
        oppoVipLevelListenId = EventDispatcher.AddEventListener("sdk.request.oppo.vip.level", GetOppoVipLevelRequest);
        mkCallExtDataListenId = EventDispatcher.AddEventListener("sdk.mk.call.ext.data", MKCallExtData);
	}
	
	void RemoveEventListener()
	{
        if (loginListenId >= 0)
        {
			EventDispatcher.RemoveEventListener("sdk.login", loginListenId);
            loginListenId = -1;
        }

        if (logoutListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.logout", logoutListenId);
            logoutListenId = -1;
        }
		
        if (exitListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.exit", exitListenId);
            exitListenId = -1;
        }
		
        if (payListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.pay", payListenId);
            payListenId = -1;
        }
		
        if (extDataListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.ext.data", extDataListenId);
            extDataListenId = -1;
        }

        if (newExtDataListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.new.ext.data", newExtDataListenId);
            newExtDataListenId = -1;
        }

        if (mkExtDataListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.mk.ext.data", mkExtDataListenId);
            mkExtDataListenId = -1;
        }


        if (getServersListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.get.servers", getServersListenId);
            getServersListenId = -1;
        }
		
		if (selectServerListenId >= 0)
		{
			EventDispatcher.RemoveEventListener ("sdk.select.server", selectServerListenId);
			selectServerListenId = -1;	
		}
		
		if (sendBIDataListenId >= 0)
		{
			EventDispatcher.RemoveEventListener ("sdk.send.bi.data", sendBIDataListenId);
			sendBIDataListenId = -1;	
		}
		
		if (invokeSpecialFunctionListenId >= 0)
		{
			EventDispatcher.RemoveEventListener ("sdk.invoke.special", invokeSpecialFunctionListenId);
			invokeSpecialFunctionListenId = -1;	
		}
        
        if (qqHuLianListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.qqhulian.sender", qqHuLianListenId);
            qqHuLianListenId = -1;
        }

        if (qqHuLianMKListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.qqhulian.mk.sender", qqHuLianMKListenId);
            qqHuLianMKListenId = -1;
        }
		
        if (facebookListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.share.facebook", facebookListenId);
            facebookListenId = -1;
        }

        if (oppoOpenCenterListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.open.oppo.game.center", oppoOpenCenterListenId);
            oppoOpenCenterListenId = -1;
        }

        if (oppoCheckOpenListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.request.is.open.by.oppo.center", oppoCheckOpenListenId);
            oppoCheckOpenListenId = -1;
        }

        if (oppoVipLevelListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.request.oppo.vip.level", oppoVipLevelListenId);
            oppoVipLevelListenId = -1;
        }

        if (mkCallExtDataListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("sdk.mk.call.ext.data", mkCallExtDataListenId);
            mkCallExtDataListenId = -1;
        }
	}

    void ClearAllGroupList()
    {

    }


    //init
	public void InitHome()
	{
        Debug.Debug("InitSDK AppConfig.useSDK:" + AppConfig.useSDK);
        if (AppConfig.useSDK)
        {
            BralezaHome.instance.init(gameObject.name, "initCallback", "loginCallback", "ZFCallback", "maintenaceCallback", "qqHuLianCallback");
        }
	}

    void DelaySendInit()
    {
        EventDispatcher.DispatchEvent("sdk.init.ready", true);
    }
	
	//log
	public void onLogin(params object[] arg)
	{
        if (BralezaHome.isLogin)
        {
			onLogout();
			return;
        }
		BralezaHome.instance.login(arg[0].ToString());
	}
	
	public void onLogout(params object[] arg)
	{
		BralezaHome.instance.logout("logout");
	}
	
	public void onExit(params object[] arg)
	{
        if (isMK)
        {
            MKHome.instance.Exit(gameObject.name, "exitCallback", "ShowGameExitDlgCallback");
        }
        else
        {
            BralezaHome.instance.exit(gameObject.name, "exitCallback");
        }
	}

	public void onZF(params object[] arg)
	{
        payStr = "onPay:::" + arg[2].ToString();
		BralezaHome.instance.ZF ((double)arg[0], arg[1].ToString(), arg[2].ToString(), arg[3].ToString(), arg[4].ToString());
	}
	
	public void onExtData(params object[] arg)
	{
		Dictionary<string, string> specialData = new Dictionary<string, string>();
        string key = string.Empty;
        string value = string.Empty;
		specialData.Add("ACTION", arg[0].ToString());
		Debug.Debug("onExtData:" + arg[0].ToString());
		for (int i = 1; i < arg.Length; i++)
		{
            key = arg[i].ToString();
            value = arg[++i].ToString();
            if (value == "nil")
            {
                value = string.Empty;
            }
            if (key == "PARTY_NAME" && value == string.Empty)
            {
                value = "无帮派";
            }
			specialData.Add(key, value);
		}

        specialData.Add("app_version", mitevex.Loader.GetAppVersionName());
        specialData.Add("app_res_version", "app_res_version");
		
		BralezaHome.instance.setExtData(JsonMapper.ToJson(specialData));
	}

    public void onNewExtData(params object[] arg)
	{
        if (!AppConfig.useSDK || isMK)
        {
            return;
        }

        Dictionary<string, string> specialData = new Dictionary<string, string>();
        string key = string.Empty;
        string value = string.Empty;
        specialData.Add("ACTION", arg[0].ToString());
        Debug.Debug("onExtData:" + arg[0].ToString());
        for (int i = 1; i < arg.Length; i++)
        {
            key = arg[i].ToString();
            value = arg[++i].ToString();
            if (value == "nil")
            {
                value = string.Empty;
            }

            if (key == "PARTY_NAME" && value == string.Empty)
            {
                value = "无帮派";
            }

            specialData.Add(key, value);
        }

        specialData.Add("app_version", mitevex.Loader.GetAppVersionName());
        specialData.Add("app_res_version", "app_res_version");

        BralezaHome.instance.setExtData(JsonMapper.ToJson(specialData));
	}

    public void onMKExtData(params object[] arg)
	{
        if (!AppConfig.useSDK || !isMK)
        {
            return;
        }

        Dictionary<string, string> specialData = new Dictionary<string, string>();
        string key = string.Empty;
        string value = string.Empty;
        specialData.Add("metric", arg[0].ToString());
        Debug.Debug("onMKExtData:" + arg[0].ToString());
        for (int i = 1; i < arg.Length; i++)
        {
            key = arg[i].ToString();
            value = arg[++i].ToString();
            if (value == "nil")
            {
                value = string.Empty;
            }

            specialData.Add(key, value);
        }

        specialData.Add("gameVersion", mitevex.Loader.GetAppVersionName());
        BralezaHome.instance.setMKExtData(JsonMapper.ToJson(specialData));
	}

	public void onGetServers(params object[] arg)
	{
		BralezaHome.instance.getServers(gameObject.name, "getServersCallback", "1");
	}
	
	public void onSelectServer(params object[] arg)
	{
		BralezaHome.instance.selectServer(gameObject.name, "selectServerCallback", "1");
	}
	
	public void onSendBIData(params object[] arg)
	{
		if(gameObject == null || arg == null)
			return;
		
		Dictionary<string, string> dataInfo = new Dictionary<string, string>();
		string key = string.Empty;
		string value = string.Empty;
		for(int i = 1; i < arg.Length - 1; i++)
		{
            if (arg[i] == null || arg[i + 1] == null)
            {
                continue;
            }

            key = arg[i].ToString();
            value = arg[++i].ToString();
			if (value == "nil")
			{
				value = string.Empty;
			}

			dataInfo[key] = value;
		}

        dataInfo.Add("app_version", mitevex.Loader.GetAppVersionName());
        dataInfo.Add("app_res_version", "app_res_version");
		BralezaHome.instance.sendBIData(gameObject.name, "sendBIDataCallback", arg[0].ToString(), JsonMapper.ToJson(dataInfo));
	}
	
	public void onInvokeSpecialFunction(params object[] arg)
	{
		string keySpecialFunctionSwitch = "1";
		string specialFunctionCodes = BralezaHome.instance.getSpecialFunctionCodes();
		JsonData json = JsonMapper.ToObject(specialFunctionCodes);
		string specialFunctionCode = (string)json[keySpecialFunctionSwitch];
		if(!string.IsNullOrEmpty(specialFunctionCode)){
			string strParam = "[\"param1\",\"param2\"]";
			string strCallback = "[\"invokeSpecialFunction1\",\"invokeSpecialFunction2\"]";
			BralezaHome.instance.invokeSpecialFunction(gameObject.name, keySpecialFunctionSwitch, strParam, strCallback);
		}
	}
	
	//callback
	void initCallback(string result)
	{
		string channelID = string.Empty;
		
        Debug.Debug("fastaccess_Unity initCallback:" + result);
        JsonData jsonObj = JsonMapper.ToObject(result);
        int resultCodefast = (int)jsonObj["resultCode"];
        if (resultCodefast == 2)
        {
            string data = (string)jsonObj["data"];
            JsonData dataObj = JsonMapper.ToObject(data);
            Debug.Debug("fastaccess_Unity init success:" + JsonMapper.ToJson(dataObj));
            string resBIChannel = (string)dataObj["biChannel"];
            AppConfig.channelName = (string)dataObj["channel"];
            AppConfig.channelId = this.channelID;
            channelID = this.channelID;
            AppConfig.SDKInit = true;
            mitevex.util.ChannelConstant.appPtid = int.Parse(channelID);
            Debug.Debug("ChannelConstant.appPtid:" + mitevex.util.ChannelConstant.appPtid);
            EventDispatcher.DispatchEvent("sdk.init.ready", true);
        }
        else
        {
            Debug.Debug("fastaccess_Unity init fail");
            AppConfig.SDKInit = false;
            EventDispatcher.DispatchEvent("sdk.init.ready", false);
        }

        if (AppConfig.channelName.ToLower() == "qqhulian")
        {
            string qqAid = mitevex.util.AndroidUtil.GetQQAid();
            if (!string.IsNullOrEmpty(qqAid))
            {
                PlayerPrefs.SetString("QQAid", qqAid);
            }
        }

        if (isMK)
        {
            // 设置包内游戏Id
            AppConfig.gameId = BralezaHome.instance.GetMKGameId();
            AppConfig.subGameId = BralezaHome.instance.GetMKSubGameId();
        }
	}
	
	void loginCallback(string result)
	{
        Debug.Debug("fastaccess_Unity loginCallback islogin:" + BralezaHome.isLogin);
        JsonData jsonObj = JsonMapper.ToObject(result);
        int resultCodefast = (int)jsonObj["resultCode"];
        if (resultCodefast == 4)
        {
            JsonData data = jsonObj["data"];

            Debug.Debug("fastaccess_Unity onLoginSuccess");
            if (BralezaHome.isLogin)
            {
                EventDispatcher.DispatchEvent("server.return2.login");
            }
            BralezaHome.isLogin = true;
            loginCallbackData.nickName = (string)data["nickName"];
            loginCallbackData.uid = (string)data["uid"];
            loginCallbackData.accessToken = (string)data["accessToken"];
            loginCallbackData.channelId = channelID;
            loginCallbackData.channel = (string)data["channel"];
            loginCallbackData.productId = (string)data["productId"];
            loginCallbackData.channelUid = (string)data["channelUid"];
            loginCallbackData.extendInfo = data["extendInfo"];
			
			Debug.Debug("fastaccess_Unity nickName:" + loginCallbackData.nickName +
            " uid:" + loginCallbackData.uid +
            " channelId:" + loginCallbackData.channelId +
            " productId:" + loginCallbackData.productId +
            " channelUid:" + loginCallbackData.channelUid +
            " channel:" + loginCallbackData.channel +
			" extendInfo:" + JsonMapper.ToJson(loginCallbackData.extendInfo));
			
            loginInfo.callbackData.nickName = loginCallbackData.nickName;
            loginInfo.callbackData.uid = loginCallbackData.uid;
            loginInfo.callbackData.accessToken = loginCallbackData.accessToken;
            loginInfo.callbackData.channelId = AppConfig.channelId;
            loginInfo.callbackData.channel = loginCallbackData.channel;
            loginInfo.callbackData.productId = loginCallbackData.productId;
            loginInfo.callbackData.channelUid = loginCallbackData.channelUid;
            loginInfo.callbackData.extendInfo = loginCallbackData.extendInfo;

            loginInfo.zoneName = string.Empty;

            PlayerPrefs.SetString("uid", loginCallbackData.channelUid);
            string phpUserId = string.Empty;
            phpUserId = loginCallbackData.channel.ToLower() + "-" + loginCallbackData.channelUid;
            PlayerPrefs.SetString("phpuid", phpUserId);
            LoginMgr.Instance.PlayIDName = phpUserId;

            mitevex.util.ChannelConstant.appPtid = int.Parse(loginCallbackData.channelId);
            mitevex.util.ChannelConstant.subChannel = 0;
			
            EventDispatcher.DispatchEvent("CS_SAY_LUA_CLOSE_UI", "LoginUI");
            EventDispatcher.DispatchEvent("server.request_url", phpUserId);
            EventDispatcher.DispatchEvent("uilayer.show.loading.info", "请求服务器列表");
        }
        else if (resultCodefast == 3)
        {
            JsonData data = jsonObj["data"];

            string detail = (string)data["detail"];
            string customParams = (string)data["customParams"];

            Debug.Debug("fastaccess_Unity  detail:" + detail + " customParams:" + customParams);
        }
        else
        {
            BralezaHome.isLogin = false;
            EventDispatcher.DispatchEvent("server.return2.login");
            return;
        }
	}
	
	void ZFCallback(string result)
	{
        payStr = "payCallback:::" + result;
		Debug.Debug("fastaccess_Unity payCallback result:" + result);
        JsonData jsonObj = JsonMapper.ToObject(result);
        int resultCodefast = (int)jsonObj["resultCode"];
        if (resultCodefast == 7)
        {
			Debug.Debug("fastaccess_Unity pay success");
        }
        else
        {
            payStr = "payCallback:::支付失败";
			Debug.Debug("fastaccess_Unity pay fail");
        }
	}
	
	void maintenaceCallback(string msg)
	{
		Debug.Debug("fastaccess_Unity maintenace callback");
	}
	
	void exitCallback(string result)
	{
		Debug.Debug("fastaccess_Unity exitCallback result:" + result);
        JsonData jsonObj = JsonMapper.ToObject(result);
        int resultCodefast = (int)jsonObj["resultCode"];
        if (resultCodefast == 8)
        {
			Debug.Debug("fastaccess_Unity onChannelExit");
			
            BralezaHome.instance.releaseResource();
            Application.Quit();
        }
        else
        {
			Debug.Debug("fastaccess_Unity onGameExit");
            mitevex.util.AndroidUtil.ShowExit();
        }
	}

    void ShowGameExitDlgCallback()
    {
        Debug.Debug("ShowGameExitDlgCallback");

        EventDispatcher.DispatchEvent("SHOW_GAME_EXIT_ALERT", null);
    }

    //不定时系统内存检测,内存不足时候,发送此回调,可以卸载部分纹理资源等
	void lowMemoryCallback(string result)
	{
        UnityEngine.Debug.Log("《----lowMemoryCallback-----》");
        if (!canUnload)
        {
            return;
        }

        canUnload = false;
        mitevex.util.TimerManager2.AddTimer((uint)5000, 0, lowMemorycanUnload);
        mitevex.res.AssetsWeakMgr.Instance.checkGC(true);
	}

    //5秒内 不处理清理操作
    private bool canUnload = true;
    void lowMemorycanUnload()
    {
        mitevex.util.TimerManager2.DelTimer(lowMemorycanUnload);
        canUnload = true;
    }

	void requestUserInfo(string result)
	{
        if (!LuaFramework.LuaManager.Instance)
        {
            UnityEngine.Debug.Log("《----requestUserInfo-----》LuaManager.Instance is nil");
            return;
        }

		LuaFramework.LuaManager.Instance.CallFunction<string> ("DataUserCmdProcessor.requestUserInfo", "6");
		UnityEngine.Debug.Log ("《----requestUserInfo-----》");
	}
	
	void getServersCallback(string result)
	{
        Debug.Debug("fastaccess_Unity getServersCallback result:" + result);
        JsonData jsonObj = JsonMapper.ToObject(result);
        int resultCodefast = (int)jsonObj["resultCode"];
        if (resultCodefast == 10)
        {
			Debug.Debug("fastaccess_Unity onGetServers_Success");

            JsonData serverInfo = jsonObj["serverInfos"];
            JsonData serverList = serverInfo["serverList"];
            JsonData userServerList = serverInfo["userServerList"];

            for (int i = 0; i < serverList.Count; ++i)
            {
                JsonData server = serverList[i];
                Debug.Debug("fastaccess_Unity serverId:" + server["serverId"] + " productId:" + server["productId"] + " serverName:" + server["serverName"]);
            }

            for (int i = 0; i < userServerList.Count; ++i)
            {
                JsonData server = userServerList[i];
                Debug.Debug("fastaccess_Unity serverId:" + server["serverId"] + " productId:" + server["productId"] + " serverName:" + server["serverName"]);
            }
		}
		else
		{
			Debug.Debug("fastaccess_Unity onGetServers_Fail");
            string desc = (string)jsonObj["desc"];
            Debug.Debug("fastaccess_Unity desc:" + desc);
		}
	}
	
	void selectServerCallback(string result)
	{
        JsonData jsonObj = JsonMapper.ToObject(result);
        int resultCodefast = (int)jsonObj["resultCode"];
        if (resultCodefast == 12)
		{
			Debug.Debug("fastaccess_Unity onSelectServer_Success");
		}
		else
		{
			Debug.Debug("fastaccess_Unity onSelectServer_Fail");
            string desc = (string)jsonObj["desc"];
            Debug.Debug("fastaccess_Unity desc:" + desc);
		}
	}
	
	void sendBIDataCallback(string message)
	{
		Debug.Debug("fastaccess_Unity sendBIDataCallback message=" + message);
	}
	
	void invokeSpecialFunction1(string jsonResult)
	{
		Debug.Debug("fastaccess_Unity invokeSpecialFunction1 jsonResult=" + jsonResult);
	}
	
	void invokeSpecialFunction2(string jsonResult)
	{
		Debug.Debug("fastaccess_Unity invokeSpecialFunction2 jsonResult=" + jsonResult);
	}

	public static void Dispose()
	{
		if (_instance != null)
		{
			_instance.ClearAllGroupList();
			_instance.RemoveEventListener();
			_instance = null;
		}
	}

    #region QQ互联接口

    void onQQHuLian(params object[] arg)
    {
        List<string> values = new List<string>();

        values.Clear();
        int length = 6 - arg.Length;
        for (int i = 0; i < arg.Length; ++i )
        {
            values.Add(arg[i].ToString());
        }

        if (length > 0)
        {
            for (int i = 0; i < length; ++i )
            {
                values.Add(string.Empty);
            }
        }

        Debug.Debug("QQHuLian:" + values[0].ToString() + "\t" + values[1].ToString() + values[2].ToString() + values[3].ToString() + values[4].ToString() + values[5].ToString());

        BralezaHome.instance.qqHuLian(values[0].ToString(), values[1].ToString(),
            values[2].ToString(), values[3].ToString(), values[4].ToString(),
            values[5].ToString());
    }
	
    void onQQHuLianMK(params object[] arg)
    {
        List<string> values = new List<string>();

        values.Clear();
        int length = 6 - arg.Length;
        for (int i = 0; i < arg.Length; ++i)
        {
            values.Add(arg[i].ToString());
        }

        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                values.Add(string.Empty);
            }
        }

        // type          "操作类型。3：分享图片到QQ；6：发送说说到空间；9：查看QQ会员信息；11：游戏内添加QQ好友；12：游戏内加入QQ群；13：游戏内绑定QQ群；14：查询游戏内是否绑定过某个QQ群；15:游戏内退出QQ群"
        // param1      "视情况而定"
        // param2      "视情况而定"
        // param3      "视情况而定"
        // param4      "视情况而定"
        // param5      "视情况而定"

        if (values[0].Equals("3"))
        {
            values[0] = "shareImage2QQ";
        }
        else if (values[0].Equals("6"))
        {
            values[0] = "shareMood2QZone";
        }
        else if (values[0].Equals("9"))
        {
            values[0] = "getQQVipInfo";
        }
        else if (values[0].Equals("11"))
        {
            values[0] = "gameMakeQQFriend";
        }
        else if (values[0].Equals("12"))
        {
            values[0] = "gameJoinQQGroup";
        }
        else if (values[0].Equals("13"))
        {
            values[0] = "gameBindQQGroup";
        }
        else if (values[0].Equals("14"))
        {
            values[0] = "checkBindQQGroup";
        }
        else if (values[0].Equals("15"))
        {
            values[0] = "unBindQQGroup";
        }
        else if (values[0].Equals("20"))
        {
            values[0] = "openQQVip";
        }

        Debug.Debug("QQHuLianMK:" + values[0].ToString() + "\t" + values[1].ToString() + values[2].ToString() + values[3].ToString() + values[4].ToString() + values[5].ToString());

        MKCallExtData(values.ToArray());  
    }

    #endregion

    void onFacebook(params object[] args)
    {
        EventDispatcher.DispatchEvent("sdk.mk.call.ext.data", "share2Facebook");
    }

    void OnFaceBookCallback(bool isSuccess, string msg)
    {
        EventDispatcher.DispatchEvent("sdk.share.facebook.callback", isSuccess, msg);
    }

    public void FaceBookCB(string str)
    {
        bool isSuccess = false;
        string msg = string.Empty;
        string[] arrResult = null;
        Debug.Debug("FaceBook callback str = " + str);
        arrResult = str.Split('|');
        if (arrResult.Length > 0)
        {
            if (arrResult[0] == "true")
            {
                isSuccess = true;
            }
            else
            {
                isSuccess = false;
            }

            if (arrResult.Length == 1)
            {
                msg = string.Empty;
            }
            else
            {
                msg = arrResult[1];
            }
        }
        else
        {
            isSuccess = false;
            msg = string.Empty;
        }

        OnFaceBookCallback(isSuccess, msg);
    }

	   void qqHuLianCallback(string result)
    {
        Debug.Debug("qqHuLian callback : \tresult:" + result);

        string type = string.Empty;
        string code = string.Empty;
        string[] arrResult = null;

        arrResult = result.Split('|');
        type = arrResult[0];
        code = arrResult[1];

        if (arrResult.Length > 2)
        {
            result = result.Remove(0, type.Length + 1 + code.Length + 1);
            arrResult = result.Split('|');
        }
        else
        {
            arrResult = new string[] { " " };
        }

        //dispatch event
        EventDispatcher.DispatchEventMainThread("sdk.qqhulian.callback.listener", type, code, arrResult);
    }

    public void OpenOppoCenter(params object[] args)
    {
        BralezaHome.instance.OpenOppoCenter();
    }

    public void CheckIsOpenFromOppo(params object[] args)
    {
        bool checkRst = false;
        checkRst = BralezaHome.instance.CheckIsOpenFromOppo();
        UnityEngine.Debug.Log("CheckIsOpenFromOppo checkRst = " + checkRst);
        EventDispatcher.DispatchEventMainThread("sdk.return.is.open.by.oppo.center", checkRst);
    }

    public void GetOppoVipLevelRequest(params object[] args)
    {
        string str = string.Empty;
        str = BralezaHome.instance.GetOppoVipLevelRequest(loginCallbackData.channelUid);
        UnityEngine.Debug.Log("GetOppoVipLevelRequest str = " + str);
        EventDispatcher.DispatchEventMainThread("sdk.return.oppo.vip.level", str);
    }


    #region  米卡sdk

    public bool GetIsMK()
    {
        if (jc == null)
        {
            jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        }
        string platform = jo.Call<string>("GetMetaDataValue", "sdk_platform");
        if (platform.Equals("MK"))
        {
            Debug.Debug("GetMetaDataValue：：sdk_platform===========MK:" + true);
            return true;  //MK
        }
        else
        {
            Debug.Debug("GetMetaDataValue：：sdk_platform===========MK:" + false);
            return false;  //Not MK
        }
    }

    void MKCallExtData(params object[] args)
    {
        if (!isMK || args == null)
        {
            return;
        }

        List<string> data = new List<string>();
        for (int i = 0; i <= 5; ++i)
        {
            if (i >= args.Length)
            {
                data.Add(string.Empty);
            }
            else
            {
                data.Add(args[i].ToString());
            }
        }

        MKHome.instance.CallExtData(data[0], data[1], data[2], data[3], data[4], data[5]);
    }
    void MKCallExtData(params string[] args)
    {
        if (!isMK || args == null)
        {
            return;
        }

        List<string> data = new List<string>();
        for (int i = 0; i <= 5; ++i)
        {
            if (i >= args.Length)
            {
                data.Add(string.Empty);
            }
            else
            {
                data.Add(args[i]);
            }
        }

        MKHome.instance.CallExtData(data[0], data[1], data[2], data[3], data[4], data[5]);
    }


    public bool GetPermission(string permission)
    {
        return BralezaHome.instance.androidContext().Call<bool>("GetPermission", permission);
    }

    public void Screenshot()
    {
        StartCoroutine(CaptureScreenshot());
    }

    IEnumerator CaptureScreenshot() 
    {
        string methodName = "screenCaptured";

        string path = Application.persistentDataPath + "/Screenshot.png";
        bool isExist = false;
        float time = Time.time;
        System.IO.File.Delete(path);
        Application.CaptureScreenshot("Screenshot.png");
        yield return new WaitUntil(() => 
            {
                isExist = System.IO.File.Exists(path);
                return isExist || Time.time - time > 3;
            }
        );

        if (!isExist)
        {
            path = string.Empty;
        }

       Debug.Debug("CaptureScreenshot():" + path);

        EventDispatcher.DispatchEventMainThread("sdk.mk.call.ext.data", methodName,  path);
    }

    

    #endregion
}
#endif
