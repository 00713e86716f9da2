/*
 * Handles the login-screen server data for the game client: it resolves the service URLs, fetches
 * the server lists and notice, and turns the player's choice into saved connection settings.
 * GetAllUrl runs first; it tries each base URL, falls back to an encrypted local cache, and
 * through CreateAllParam sets the PHP, CDN and server-list URLs that later requests build on.
 * RequestSerList then fetches the select-zone data (recommended servers, recent servers,
 * last-login server, role summary) and the notice. OnGetSerList fetches one page of all zones, and
 * OnEnterGame picks a server and saves it to PlayerPrefs. Callers learn about results through
 * EventDispatcher events, and all requests share this one instance's fields.
 */
using UnityEngine;
using UnityEngine.Networking;
using System;
using System.Collections;
using System.Collections.Generic;
using mitevex;
using mitevex.ui.view;
using Tools;
using mitevex.util;
using mitevex.game;
using mitevex.sdk;
using LuaFramework;

public class LoginMgr
{
  #region 字段定义
  /// <summary>
  /// Recently used servers from the "mine" list. Rebuilt on each successful select-zone parse and
  /// sized to that list's count.
  /// </summary>
  private LoginMsg[] mLastLoginSers = null;
  /// <summary>
  /// The single server that the login flow treats as the player's last one, filled by OnMineSerMsg.
  /// OnEnterGame checks its ip to decide whether to fall back to the first recommended server.
  /// </summary>
  private LoginMsg mReal_last;
  /// <summary>
  /// Recommended servers from the "tj" list, filled by OnHotSerMsg. Index 0 is the last fallback in
  /// OnEnterGame.
  /// </summary>
  private LoginMsg[] mTuiJianSer = null;
  /// <summary>
  /// Holds only the page most recently loaded by OnGetSerList or GetCurServerPageLocal; both clear
  /// it before they add entries.
  /// </summary>
  private List<LoginMsg> mLoginSerLst = new List<LoginMsg>();
  private GameNotic gameNotice;
  private static LoginMgr mInstance = null;
  private LoginMsg mNowSelectSer;
  private RoleMsg mRoleMsg;

  /// <summary>
  /// True when the first recent server entry came with a non-empty "lv", which means mRoleMsg holds
  /// that role's level, sex, type and name.
  /// </summary>
  public bool roleMsg = false;
  /// <summary>
  /// Total server count, read from the "total" field of the select-zone data.
  /// </summary>
  public int ServiceSum = 0;
  private string strName = string.Empty;
  /// <summary>
  /// Failure counter shared by OnGetZuiJinMsg and OnGetLastLgn. With requestErrorMax at 2, a
  /// request is retried once after 2 seconds. The second failure dispatches
  /// "server.request_url_error".
  /// </summary>
  private int requestError = 0;
  private int requestErrorMax = 2;
  public Dictionary<string, string> saveData = null;
  /// <summary>
  /// Appended as "&amp;key=" to every signed parameter string before hashing. GetMD5Key exposes it.
  /// </summary>
  private string md5Key = "YOUR_SIGN_KEY";
  /// <summary>
  /// The in-flight zone-page request. OnGetSerList disposes any previous one before it starts
  /// another, and ClearSerListWWW lets a caller drop it.
  /// </summary>
  private WWW serListWWW = null;
  /// <summary>
  /// Makes sure CheckPlayMovie runs at most once per instance, even if URL parsing succeeds again.
  /// </summary>
  private bool movieHasPlayered = false;
  #endregion

  #region 公开方法

  /// <summary>
  /// Creates the instance on first access. Every caller then shares one set of server-list state.
  /// </summary>
  public static LoginMgr Instance
  {
    get
    {
      if (mInstance == null)
        mInstance = new LoginMgr();
      return mInstance;
    }
  }

  public LoginMsg GetReal_last
  {
    get { return mReal_last; }
  }
  public LoginMsg[] GetTuiJianSer
  {
    get { return mTuiJianSer; }
  }
  public LoginMsg[] GetmLastLoginSers
  {
    get { return mLastLoginSers; }
  }
  /// <summary>
  /// Returns null, not an empty array, when no page has been loaded. Each call builds a new array
  /// from the list.
  /// </summary>
  public LoginMsg[] GetAllLoginSers
  {
    get
    {
      if (mLoginSerLst != null)
      {
        if (mLoginSerLst.Count > 0)
        {
          return mLoginSerLst.ToArray();
        }
      }
      return null;
    }
  }
  /// <summary>
  /// Write-only. OnEnterGame only falls back to the last-login or recommended server when the
  /// selected server's ip is null.
  /// </summary>
  public LoginMsg SetNowSelectSer
  {
    set
    {
      this.mNowSelectSer = value;
    }
  }
  /// <summary>
  /// 获取所有游戏公告
  /// </summary>
  public GameNotic Get_GameNotice
  {
    get { return gameNotice; }
  }
  /// <summary>
  /// 获得playerid
  /// </summary>
  public string PlayIDName
  {
    get { return strName; }
    set { strName = value; }
  }
  /// <summary>
  /// 增加服务器信息
  /// </summary>
  public void AddLoginSer(LoginMsg msg)
  {
    if (mLoginSerLst != null)
      mLoginSerLst.Add(msg);
  }
  #endregion


  /// <summary>
  /// The network order matters. The select-zone data is fetched first, and if its retries run out,
  /// the notice request and the "RequestServiceList" event are skipped. The counter is reset here,
  /// so each call allows a fresh retry.
  /// </summary>
  public IEnumerator RequestSerList()
  {
    requestError = 0;
    yield return OnGetZuiJinMsg();
    if (requestError >= requestErrorMax)
    {
      yield break;
    }
    yield return OnGetGongGao();
    EventDispatcher.DispatchEvent("RequestServiceList");
  }
  /// <summary>
  /// Offline version of RequestSerList. It loads the last-login server and the select-zone data
  /// from files under the persistent path, then raises the same event.
  /// </summary>
  public void RequestSerListLocal()
  {
    RequestLast();

    RequestZuiJin();

    EventDispatcher.DispatchEvent("RequestServiceList");
  }
  /// <summary>
  /// Reads config/mine.txt, which is expected to hold a single server object with the same fields
  /// OnMineSerMsg parses.
  /// </summary>
  private void RequestLast()
  {
    string url = mitevex.util.FileUtilNew.GetPersisitPath() + @"/config/mine.txt";
    string result = Tools.FileManager.ReadFileText(url, true);
    object jd = MiniJSON.jsonDecode(result);

    if (jd == null || (jd is Hashtable) == false)
    {
      LoggerHelper.Error("mine error url:" + url + ",result:" + result);
      return;
    }
    Hashtable jdHash = (Hashtable)jd;
    if (null == jdHash)
    {
      LoggerHelper.Error("mine error url:" + url + ",result:" + result);
      return;
    }

    OnMineSerMsg(jdHash, 0);
  }
  /// <summary>
  /// Unlike the network response, the local selectzone.txt has "tj", "mine" and "total" at the top
  /// level, with no "stat" or "data" wrapper. Entries that are not objects are skipped without
  /// advancing id, so their array slots stay at default values.
  /// </summary>
  private void RequestZuiJin()
  {
    string url = mitevex.util.FileUtilNew.GetPersisitPath() + @"/config/selectzone.txt";
    string result = Tools.FileManager.ReadFileText(url, true);

    object jd = MiniJSON.jsonDecode(result);
    if (jd == null)
    {
      LoggerHelper.Error("mine error url:" + url + ",result:" + result);
      return;
    }
    Hashtable jdHash = (Hashtable)jd;

    if (null == jdHash || null == jdHash)
    {
      LoggerHelper.Error("selectzone error url:" + url + ",result:" + result);
      return;
    }

    ArrayList tjlist = jdHash["tj"] as ArrayList;
    ArrayList minelist = jdHash["mine"] as ArrayList;
    OnHotSerMsg(tjlist);
    if (minelist != null && minelist.Count > 0)
    {
      if (minelist[0] != null && minelist[0] != string.Empty)
      {
        Hashtable minedata = (Hashtable)minelist[0];
        int id = 0;
        mLastLoginSers = new LoginMsg[minelist.Count];
        foreach (var item in minelist)
        {
          if (!(item is Hashtable))
            continue;

          Hashtable inJd = item as Hashtable;
          mLastLoginSers[id].zname = inJd["zname"].ToString();
          mLastLoginSers[id].zid = int.Parse(inJd["zid"].ToString());
          mLastLoginSers[id].ip = inJd["ip"].ToString();
          mLastLoginSers[id].port = int.Parse(inJd["port"].ToString());
          mLastLoginSers[id].state = int.Parse(inJd["state"].ToString());
          mLastLoginSers[id].open_time = Int32.Parse((string)inJd["open_time"]);
          mLastLoginSers[id].maintain_starttime = int.Parse((string)inJd["maintain_starttime"]);
          mLastLoginSers[id].maintain_endtime = int.Parse((string)inJd["maintain_endtime"]);
          mLastLoginSers[id].isShield = int.Parse((string)inJd["isShield"]);
          id++;
        }
        // ServiceSum is set in both branches. "total" must be present, or the parse throws.
        ServiceSum = Int32.Parse((string)jdHash["total"]);
        // A non-empty "lv" on the first recent entry counts as proof that the player already has a
        // role on that server.
        if ((string)minedata["lv"] != string.Empty && (string)minedata["lv"] != null)
        {
          roleMsg = true;
          mRoleMsg.Lv = (string)minedata["lv"];
          mRoleMsg.Sex = (string)minedata["sex"];
          mRoleMsg.Type = (string)minedata["type"];
          mRoleMsg.Name = (string)minedata["pname"];
        }
        else
        {
          roleMsg = false;
        }
      }
    }
    else
    {
      ServiceSum = Int32.Parse((string)jdHash["total"]);
    }
  }

  /// <summary>
  /// 获取最近登录服务器列表信息
  /// </summary>
  /// <param name="strName">账号名字</param>
  public IEnumerator GetLastLoginSer(string strName)
  {
    //获取最近登录列表
    PlayerPrefs.SetString("uid", strName);
    yield return OnGetLastLgn();
  }

  /// <summary>
  /// 获取服务器列表
  /// </summary>
  public IEnumerator GetListServer(int page)
  {
    yield return OnGetSerList(page);
  }

  /// <summary>
  /// Fetches the game notice. The signed string lists its parameters alphabetically (ptid,
  /// version), then the key. The URL itself orders them differently, so the two strings must be
  /// kept apart when either is changed.
  /// </summary>
  public IEnumerator OnGetGongGao()
  {
    int ptid = ChannelConstant.appPtid + ChannelConstant.subChannel;
    string keyStr = StringTools.AppendString("ptid=", ptid, "&version=", LoggerHelper.appver, "&key=", md5Key);
    string md5 = LuaUtil.md5(keyStr);
    string url = StringTools.AppendString(GameConfig.srvListUrl, GameConfig.noticUrl, "?ptid=", ptid, "&version=", LoggerHelper.appver, "&sign=", md5);
    UnityWebRequest wr = new UnityWebRequest();
    wr.downloadHandler = new DownloadHandlerBuffer();
    wr.url = url;
    wr.timeout = 10;
    yield return wr.Send();
    // On a network error, an empty body, or a non-zero "stat", gameNotice keeps its earlier title
    // and content.
    if (string.IsNullOrEmpty(wr.error))
    {
      string result = wr.downloadHandler.text;
      if (string.IsNullOrEmpty(result))
      {
        yield break;
      }

      object jd = MiniJSON.jsonDecode(result);
      Hashtable jdhash = (Hashtable)jd;
      if (jdhash["data"] != null)
      {
        // Only a "stat" of "0" counts as success. Any other value is only logged.
        if (((string)jdhash["stat"]).Equals("0"))
        {
          Hashtable bracketData = (Hashtable)jdhash["data"];
          if (bracketData["title"] != null)
          {
            gameNotice.title = bracketData["title"].ToString();
          }

          if (bracketData["content"] != null)
          {
            gameNotice.content = bracketData["content"].ToString();
          }
        }
        else
        {
          LoggerHelper.log1(StringTools.AppendString("gonggao:", jdhash["stat"]));
        }
      }
    }
  }

  /// <summary>
  /// 获取最近登录列表
  /// </summary>
  public IEnumerator OnGetLastLgn()
  {
    strName = this.PlayIDName;
    // When an SDK interface is present, the device's unique identifier is used as the account
    // instead of the stored player id.
    if (SDKFactory.getInterface != null)
    {
      strName = SystemInfo.deviceUniqueIdentifier;
    }
    else
    {
      strName = strName.Trim();
    }
    strName = StringTools.UrlEncode(strName);

    while (true)
    {
      string url = StringTools.AppendString(GameConfig.srvListUrl, GameConfig.mineUrl, "?ptid=", ChannelConstant.appPtid + ChannelConstant.subChannel, "&account=", strName);
      UnityWebRequest wr = new UnityWebRequest();
      wr.downloadHandler = new DownloadHandlerBuffer();
      wr.url = url;
      wr.timeout = 10;
      yield return wr.Send();
      if (string.IsNullOrEmpty(wr.error))
      {
        string result = wr.downloadHandler.text;

        object jd = MiniJSON.jsonDecode(result);
        if (jd == null || (jd is Hashtable) == false)
        {
          LoggerHelper.Error("mine error url:" + url + ",result:" + result);
          // Each parse failure leaves the loop without a retry; only transport errors are retried.
          break;
        }
        Hashtable jdHash = (Hashtable)jd;
        if (null == jdHash)
        {
          LoggerHelper.Error("mine error url:" + url + ",result:" + result);
          break;
        }
        object dataobj = jdHash["data"];
        if (null == dataobj)
        {
          LoggerHelper.Error("mine error url:" + url + ",result:" + result);
          break;
        }
        Hashtable data = dataobj as Hashtable;
        if (null == data)
        {
          LoggerHelper.Error("mine error url:" + url + ",result:" + result);
          break;
        }

        OnMineSerMsg(data, 0);
        break;
      }
      else
      {
        requestError++;
        if (requestError < requestErrorMax)
        {
          EventDispatcher.DispatchEvent("uilayer.show.loading.info", InitConfig.Instance.GetVersonTranslate("获取服务器列表"));
          yield return new WaitForSeconds(2f);
          continue;
        }
        else
        {
          EventDispatcher.DispatchEvent("server.request_url_error");
          yield break;
        }
      }
    }
  }

  /// <summary>
  /// Fills mReal_last from one server object. Apart from "open_time", every field must be present
  /// as a numeric string, or int.Parse throws. The index argument is not read.
  /// </summary>
  private void OnMineSerMsg(Hashtable data, int index)
  {
    mReal_last.state = int.Parse((string)data["state"]);
    mReal_last.zid = int.Parse((string)data["zid"]);
    mReal_last.zname = (string)data["zname"];
    mReal_last.ip = (string)data["ip"];
    mReal_last.port = int.Parse((string)data["port"]);
    mReal_last.maintain_starttime = int.Parse((string)data["maintain_starttime"]);
    mReal_last.maintain_endtime = int.Parse((string)data["maintain_endtime"]);
    mReal_last.isShield = int.Parse((string)data["isShield"]);

    // "open_time" is optional here. When it is missing, the earlier value stays.
    if (data["open_time"] != null)
    {
      mReal_last.open_time = int.Parse((string)data["open_time"]);
    }
  }

  /// <summary>
  /// Fetches the select-zone data, which holds the recommended servers, the recent servers, the
  /// last-login server and the role summary. A failure covers both transport errors and a parse
  /// that returns false or throws. On failure the coroutine waits 2 seconds and calls itself again
  /// until requestError reaches requestErrorMax.
  /// </summary>
  public IEnumerator OnGetZuiJinMsg()
  {
    strName = this.PlayIDName;
    if (SDKFactory.getInterface != null)
    {
      strName = SystemInfo.deviceUniqueIdentifier;
    }
    else
    {
      strName = strName.Trim();
    }
    strName = StringTools.UrlEncode(strName);

    int ptid = ChannelConstant.appPtid + ChannelConstant.subChannel;
    // The signed string sorts its parameters alphabetically (account, isAuditing, ptid, version),
    // then adds the key. The URL lists the same values in another order.
    string keyStr = StringTools.AppendString("account=", strName, "&isAuditing=", AppConfig.isAuditing, "&ptid=", ptid, "&version=", LoggerHelper.appver, "&key=", md5Key);
    string md5 = LuaUtil.md5(keyStr);
    string url = StringTools.AppendString(GameConfig.srvListUrl, GameConfig.selectzoneUrl, "?ptid=", ptid, "&account=", strName, "&isAuditing=", AppConfig.isAuditing, "&version=", LoggerHelper.appver, "&sign=", md5);

    LoggerHelper.Debug("get server list:" + url);
    UnityWebRequest wr = new UnityWebRequest();
    wr.downloadHandler = new DownloadHandlerBuffer();
    wr.url = url;
    wr.timeout = 10;
    yield return wr.Send();
    if (string.IsNullOrEmpty(wr.error))
    {
      string lastlgnser = wr.downloadHandler.text;
      bool isSuccess = false;
      try
      {
        isSuccess = ParserSelectZoneJson(lastlgnser, url);
      }
      catch (Exception err)
      {
        LoggerHelper.Error("解析服务器列表json失败：" + err.Message);
        isSuccess = false;
      }
      if (!isSuccess)
      {
        requestError += 1;
        if (requestError < requestErrorMax)
        {
          EventDispatcher.DispatchEvent("uilayer.show.loading.info", InitConfig.Instance.GetVersonTranslate("获取服务器列表"));
          yield return new WaitForSeconds(2f);
          yield return OnGetZuiJinMsg();
        }
        else
        {
          EventDispatcher.DispatchEvent("server.request_url_error");
          yield break;
        }
      }
    }
    else
    {
      requestError += 1;
      if (requestError < requestErrorMax)
      {
        EventDispatcher.DispatchEvent("uilayer.show.loading.info", InitConfig.Instance.GetVersonTranslate("获取服务器列表"));
        yield return new WaitForSeconds(2f);
        yield return OnGetZuiJinMsg();
      }
      else
      {
        EventDispatcher.DispatchEvent("server.request_url_error");
        yield break;
      }
    }
  }
  /// <summary>
  /// Returns true only when "stat" is "0", "data" is an object and the lists parse without
  /// throwing. All field errors inside are caught and turned into false, so the caller treats them
  /// as a failed request.
  /// </summary>
  private bool ParserSelectZoneJson(string lastlgnser, string url)
  {
    object jd = MiniJSON.jsonDecode(lastlgnser);
    if (jd == null)
    {
      LoggerHelper.Error("mine error url:" + url + ",result:" + lastlgnser);
      return false;
    }
    Hashtable jdHash = (Hashtable)jd;

    if (null == jdHash || null == jdHash)
    {
      LoggerHelper.Error("selectzone error url:" + url + ",result:" + lastlgnser);
      return false;
    }
    // A missing "stat" throws here rather than returning false. OnGetZuiJinMsg catches that and
    // counts it as a failure.
    string stat = jdHash["stat"].ToString();
    if (stat == null || stat != "0")
    {
      return false;
    }
    Hashtable jsonData = (Hashtable)jdHash["data"];

    if (null == jsonData)
    {
      LoggerHelper.Error("selectzone error url:" + url + ",result:" + lastlgnser);
      return false;
    }
    try
    {
      ArrayList tjlist = jsonData["tj"] as ArrayList;
      ArrayList minelist = jsonData["mine"] as ArrayList;
      OnHotSerMsg(tjlist);
      if (minelist != null && minelist.Count > 0)
      {
        if (minelist[0] != null && minelist[0] != string.Empty)
        {
          Hashtable minedata = (Hashtable)minelist[0];
          // The first recent server becomes mReal_last, and it is also the entry whose role fields
          // are checked below.
          OnMineSerMsg(minedata, 0);
          int id = 0;
          mLastLoginSers = new LoginMsg[minelist.Count];
          foreach (var item in minelist)
          {
            if (!(item is Hashtable))
              continue;
            Hashtable in_jd = item as Hashtable;
            mLastLoginSers[id].zname = in_jd["zname"].ToString();
            mLastLoginSers[id].zid = int.Parse(in_jd["zid"].ToString());
            mLastLoginSers[id].ip = in_jd["ip"].ToString();
            mLastLoginSers[id].port = int.Parse(in_jd["port"].ToString());
            mLastLoginSers[id].state = int.Parse(in_jd["state"].ToString());
            // Here "open_time" is optional, unlike in OnHotSerMsg and RequestZuiJin, where a
            // missing value makes the parse throw.
            if (in_jd["open_time"] != null)
            {
              mLastLoginSers[id].open_time = Int32.Parse((string)in_jd["open_time"]);
            }
            mLastLoginSers[id].maintain_starttime = int.Parse((string)in_jd["maintain_starttime"]);
            mLastLoginSers[id].maintain_endtime = int.Parse((string)in_jd["maintain_endtime"]);
            mLastLoginSers[id].isShield = int.Parse((string)in_jd["isShield"]);
            id++;
          }
          ServiceSum = Int32.Parse((string)jsonData["total"]);
          if ((string)minedata["lv"] != string.Empty && (string)minedata["lv"] != null)
          {
            roleMsg = true;
            mRoleMsg.Lv = (string)minedata["lv"];
            mRoleMsg.Sex = (string)minedata["sex"];
            mRoleMsg.Type = (string)minedata["type"];
            mRoleMsg.Name = (string)minedata["pname"];
          }
          else
          {
            roleMsg = false;
          }
        }
      }
      else
      {
        ServiceSum = Int32.Parse((string)jsonData["total"]);
        OnMineSerMsg(tjlist[0] as Hashtable, 0);

      }
      return true;
    }
    catch (Exception)
    {
      return false;
    }
  }
  /// <summary>
  /// Rebuilds mTuiJianSer only when the first entry is present. Otherwise the previous recommended
  /// list stays. Every listed field must be a numeric string, "open_time" included.
  /// </summary>
  private void OnHotSerMsg(ArrayList recommendSerList)
  {
    if (recommendSerList != null && recommendSerList.Count > 0 && recommendSerList[0] != null && recommendSerList[0] != string.Empty)
    {
      Hashtable tjserdata = (Hashtable)recommendSerList[0];
      int id = 0;
      mTuiJianSer = new LoginMsg[recommendSerList.Count];
      foreach (var item in recommendSerList)
      {
        if (!(item is Hashtable))
          continue;
        Hashtable tjser_jd = item as Hashtable;
        mTuiJianSer[id].zname = tjser_jd["zname"].ToString();
        mTuiJianSer[id].zid = int.Parse(tjser_jd["zid"].ToString());
        mTuiJianSer[id].ip = tjser_jd["ip"].ToString();
        mTuiJianSer[id].port = int.Parse(tjser_jd["port"].ToString());
        mTuiJianSer[id].state = int.Parse(tjser_jd["state"].ToString());
        mTuiJianSer[id].open_time = Int32.Parse((string)tjser_jd["open_time"]);
        mTuiJianSer[id].maintain_starttime = int.Parse((string)tjser_jd["maintain_starttime"]);
        mTuiJianSer[id].maintain_endtime = int.Parse((string)tjser_jd["maintain_endtime"]);
        mTuiJianSer[id].isShield = int.Parse((string)tjser_jd["isShield"]);
        id++;
      }

    }
  }

  public void ClearSerListWWW()
  {
    if (serListWWW != null)
    {
      serListWWW.Dispose();
      serListWWW = null;
    }
  }
  /// <summary>
  /// 获取所有服务器列表
  /// </summary>
  public IEnumerator OnGetSerList(int index)
  {
    mLoginSerLst.Clear();
    if (SDKFactory.getInterface != null)
    {
      strName = SystemInfo.deviceUniqueIdentifier;
    }
    else
    {
      strName = strName.Trim();
    }
    int ptid = ChannelConstant.appPtid + ChannelConstant.subChannel;
    // The parameters are signed alphabetically (isAuditing, page, ptid, row, version), then the
    // key. "row=20" must appear in both strings, or the sign will not match.
    string keyStr = StringTools.AppendString("isAuditing=", AppConfig.isAuditing, "&page=", index, "&ptid=", ptid, "&row=20", "&version=", LoggerHelper.appver, "&key=", md5Key);
    string md5 = LuaUtil.md5(keyStr);
    string url = StringTools.AppendString(GameConfig.srvListUrl, GameConfig.getzonesUrl, "?ptid=", ChannelConstant.appPtid + ChannelConstant.subChannel, "&page=", index, "&row=20", "&isAuditing=", AppConfig.isAuditing, "&version=", LoggerHelper.appver, "&sign=", md5);
    if (serListWWW != null)
    {
      serListWWW.Dispose();
    }
    serListWWW = new WWW(url);
    yield return serListWWW;
    // serListWWW can be cleared by ClearSerListWWW while the request is pending. In that case,
    // nothing further is done.
    if (serListWWW != null)
    {
      if (serListWWW.isDone && serListWWW.error == null)
      {
        string result = serListWWW.text;

        object jd = MiniJSON.jsonDecode(result);
        if (jd == null)
        {
          LoggerHelper.Error("mine error url:" + url + ",result:" + serListWWW.text);
          yield break;
        }
        Hashtable jdhash = (Hashtable)jd;
        ArrayList alsoList = (ArrayList)jdhash["zones"];
        alsoList.Reverse();

        LoginMsg item;
        item = new LoginMsg();
        for (int i = 0; i < alsoList.Count; i++)
        {
          Hashtable ht = (Hashtable)alsoList[i];
          item.state = Int32.Parse((string)ht["state"]);
          item.zid = Int32.Parse((string)ht["zid"]);
          item.zname = (string)ht["zname"];
          item.ip = (string)ht["ip"];
          item.port = Int32.Parse((string)ht["port"]);
          item.open_time = Int32.Parse((string)ht["open_time"]);
          item.maintain_starttime = Int32.Parse((string)ht["maintain_starttime"]);
          item.maintain_endtime = Int32.Parse((string)ht["maintain_endtime"]);
          item.isShield = Int32.Parse((string)ht["isShield"]);

          AddLoginSer(item);
        }
        EventDispatcher.DispatchEvent("AllServiceList", GetAllLoginSers, 1);
        serListWWW.Dispose();
        serListWWW = null;
      }
      else
      {
        if (serListWWW == null)
        {
          yield break;
        }
        // A request that has not finished (for example, one that was disposed) ends silently. Only
        // a finished request with an error triggers the retry below.
        if(serListWWW.isDone == false)
        {
          yield break;
        }
        yield return new WaitForSeconds(2f);
        // The retry reruns the whole RequestSerList flow, not just this page.
        yield return RequestSerList();
      }
    }
  }

  /// <summary>
  /// Offline version of OnGetSerList. It parses config/getzones.txt the same way, including the
  /// reversal, and raises the same event.
  /// </summary>
  public void GetCurServerPageLocal()
  {
    mLoginSerLst.Clear();
    string url = mitevex.util.FileUtilNew.GetPersisitPath() + @"/config/getzones.txt";
    string result = Tools.FileManager.ReadFileText(url, true);
    object jd = MiniJSON.jsonDecode(result);

    if (jd == null)
    {
      LoggerHelper.Error("mine error url:" + url + ",result:" + result);
      return;
    }
    Hashtable jdhash = (Hashtable)jd;
    ArrayList alsoList = (ArrayList)jdhash["zones"];
    alsoList.Reverse();

    LoginMsg item;
    item = new LoginMsg();
    for (int i = 0; i < alsoList.Count; i++)
    {
      Hashtable ht = (Hashtable)alsoList[i];
      item.state = Int32.Parse((string)ht["state"]);
      item.zid = Int32.Parse((string)ht["zid"]);
      item.zname = (string)ht["zname"];
      item.ip = (string)ht["ip"];
      item.port = Int32.Parse((string)ht["port"]);
      item.open_time = Int32.Parse((string)ht["open_time"]);
      item.maintain_starttime = Int32.Parse((string)ht["maintain_starttime"]);
      item.maintain_endtime = Int32.Parse((string)ht["maintain_endtime"]);
      item.isShield = Int32.Parse((string)ht["isShield"]);

      AddLoginSer(item);
    }
    EventDispatcher.DispatchEvent("AllServiceList", GetAllLoginSers, 1);
  }

  /// <summary>
  /// Turns the current selection into saved connection settings and dispatches "ui.start.login". If
  /// an SDK is present and not logged in, it only starts the SDK login and returns. The maintenance
  /// check and the empty-ip check both stop before anything is saved.
  /// </summary>
  public void OnEnterGame()
  {

    // The SDK login is requested with argument 0. This method has to be called again after that
    // login finishes.
    if (SDKFactory.getInterface != null && SDKFactory.getInterface.IsLogined() == false)
    {
      SDKFactory.getInterface.Login(0);
      return;
    }
    strName = PlayerPrefs.GetString("uid");
    // A null ip means nothing has been chosen yet. The fallback order is the last login, then the
    // first recommended server.
    if (mNowSelectSer.ip == null)
    {
      if (mReal_last.ip != null)
      {
        if (mLastLoginSers != null && mLastLoginSers.Length > 0 && mLastLoginSers[0].ip != null)
        {
          mNowSelectSer.ip = mReal_last.ip;
          mNowSelectSer.port = mReal_last.port;
          mNowSelectSer.zid = mReal_last.zid;
          mNowSelectSer.state = mReal_last.state;
          mNowSelectSer.zname = mReal_last.zname;
        }
        else
        {
          mNowSelectSer.ip = mReal_last.ip;
          mNowSelectSer.port = mReal_last.port;
          mNowSelectSer.zid = mReal_last.zid;
          mNowSelectSer.state = mReal_last.state;
          mNowSelectSer.zname = mReal_last.zname;
        }
      }
      else
      {
        // Reached when neither a selection nor a last-login server has an ip. It relies on
        // mTuiJianSer holding at least one entry.
        mNowSelectSer.ip = mTuiJianSer[0].ip;
        mNowSelectSer.port = mTuiJianSer[0].port;
        mNowSelectSer.zid = mTuiJianSer[0].zid;
        mNowSelectSer.state = mTuiJianSer[0].state;
        mNowSelectSer.zname = mTuiJianSer[0].zname;
      }
    }
    //服务器状态：1良好、2繁忙、3维护，4新服
    if (mNowSelectSer.state == 3)
    {
      MessageBox.ShowSubLableTips("当前服务器维护中,请选择其他服务器!");
      return;
    }

    if (string.IsNullOrEmpty(mNowSelectSer.ip))
    {
      MessageBox.ShowSpecialLableTips("请选择服务器", new Vector3(0, 0, 0), new Vector3(0, 220, 0), 2f, new Color(235.0f / 255.0f, 54.0f / 255.0f, 29.0f / 255.0f, 1.0f), 28);
      return;
    }

    PlayerPrefs.SetString("uid", strName);
    PlayerPrefs.SetString("ip", mNowSelectSer.ip);
    PlayerPrefs.SetInt("port", mNowSelectSer.port);
    PlayerPrefs.SetInt("zone", mNowSelectSer.zid);
    string name = mNowSelectSer.zname;
    // The zone name is URL-escaped before it is stored under "serName", so readers of that key
    // have to unescape it.
    name = WWW.EscapeURL(name);
    PlayerPrefs.SetString("serName", name);
    PlayerPrefs.SetString("Language", "Chinese");

    EventDispatcher.DispatchEvent("ui.start.login", strName, mNowSelectSer);
    // The "enterGame" start counter is reported unless the source platform is "other".
    if(ChannelConstant.sourcePlatform.Equals("other") == false)
    {
      ReportUtil.onReportBiStartCounter("enterGame", "start");
    }
  }

  /// <summary>
  /// The text is translated through InitConfig before it is sent as "UPDATEUI_SHOW_TIPS".
  /// </summary>
  private void UpdateUIShowTips(string str)
  {
    str = InitConfig.Instance.GetVersonTranslate(str);
    EventDispatcher.DispatchEvent("UPDATEUI_SHOW_TIPS", str);
  }

  /// <summary>
  /// Finds the service configuration by trying each entry of GameConfig.baseUrlArr in order, with
  /// up to 3 full passes. Empty entries are skipped. For example, with two addresses that both
  /// fail, it makes six requests: 0, 1, 0, 1, 0, 1. The first response without a transport error is
  /// parsed and the loop ends. If none succeeds, the cached "time|json" result is parsed with its
  /// cached timestamp, and code -4 is sent when there is no usable cache.
  /// </summary>
  public IEnumerator GetAllUrl()
  {
    int idx = 0;
    bool success = false;
    string url = string.Empty;
    string tm = string.Empty;
    int tryCnt = 0;
    string errInfo = string.Empty;
    while (idx < GameConfig.baseUrlArr.Length && tryCnt < 3)
    {
      GameConfig.baseUrl = GameConfig.baseUrlArr[idx];
      idx++;
      if(string.IsNullOrEmpty(GameConfig.baseUrl))
      {
        if (idx >= GameConfig.baseUrlArr.Length)
        {
          idx = 0;
          tryCnt++;
        }
        continue;
      }
      int ptid = ChannelConstant.appPtid + ChannelConstant.subChannel;
      // Seconds since the Unix epoch in UTC. They are signed along with ptid and version, in
      // alphabetical order, and also passed to the cache and saveData.
      tm = ((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds).ToString();
      string keyStr = StringTools.AppendString("ptid=", ptid, "&time=", tm, "&version=", LoggerHelper.appver, "&key=", md5Key);
      string md5 = LuaUtil.md5(keyStr);
      url = StringTools.AppendString(GameConfig.baseUrl, "?ptid=", ptid, "&version=", LoggerHelper.appver, "&time=", tm, "&sign=", md5);
      LoggerHelper.Debug("GetAllUrl:" + url);
      UnityWebRequest wr = new UnityWebRequest();
      wr.downloadHandler = new DownloadHandlerBuffer();
      wr.url = url;
      wr.timeout = 10;
      yield return wr.Send();
      if (wr.isError == false)
      {
        string lastlgnser = wr.downloadHandler.text;
        success = true;
        TryParseGetAllURL(lastlgnser, url, tm);
        break;
      }
      else
      {
        errInfo += "get url:" + url + " error:" + wr.error;
      }

      if (idx >= GameConfig.baseUrlArr.Length)
      {
        idx = 0;
        tryCnt++;
      }
    }

    if (success == false)
    {
      string cache = GetLastGetAllUrlResult();
      if (string.IsNullOrEmpty(cache))
      {
        LoggerHelper.Error("GetAllUrlFail cache is empty：" + errInfo);
        UpdateUIShowTips("获取网络配置失败");
        SendGetAllUrlResult(-4);
      }
      else
      {
        // The cache holds "timestamp|json", so it is split at the first "|": the part before it
        // becomes tm, the rest is parsed.
        int sepIndex = cache.IndexOf("|");
        if (sepIndex >= 0)
        {
          TryParseGetAllURL(cache.Substring(sepIndex + 1), url, cache.Substring(0, sepIndex));
        }
        else
        {
          LoggerHelper.Error("GetAllUrlFail invalid local cache：" + errInfo);
          UpdateUIShowTips("获取网络配置失败");
          SendGetAllUrlResult(-4);
        }
      }
    }
  }
  /// <summary>
  /// Result codes sent through GET_ALL_URL_RESULT: -1 when the text is not a JSON object, -2 for a
  /// null object, -3 when "data" is missing or empty. CreateAllParam sends 0 on success.
  /// </summary>
  private void TryParseGetAllURL(string txt, string url, string tm)
  {
    object jd = MiniJSON.jsonDecode(txt);
    if (jd == null || (jd is Hashtable) == false)
    {
      LoggerHelper.Error("GetAllUrl error url:" + url + ",result:" + txt);
      UpdateUIShowTips("获取网络配置失败");
      SendGetAllUrlResult(-1);
      return;
    }
    Hashtable jdHash = (Hashtable)jd;

    if (null == jdHash)
    {
      LoggerHelper.Error("GetAllUrl error url:" + url + ",result:" + txt);
      UpdateUIShowTips("获取网络配置失败");
      SendGetAllUrlResult(-2);
      return;
    }
    ArrayList dataArr = jdHash["data"] as ArrayList;
    if (null == dataArr || dataArr.Count == 0)
    {
      LoggerHelper.Error("GetAllUrl error url:" + url + ",result:" + txt);
      UpdateUIShowTips("获取网络配置失败");
      SendGetAllUrlResult(-3);
      return;
    }

    if (string.IsNullOrEmpty(tm) == false)
    {
      // Keeps the raw text of the "data" array, from the first "[" after "\"data\":" to the first
      // "]" after that. It is stored with the timestamp and the response's "sign" in saveData. A
      // missing "sign" throws here.
      int indexBegin = txt.IndexOf("\"data\":");
      if (indexBegin > 0)
      {
        int startIdx = txt.IndexOf("[", indexBegin);
        int endIdx = txt.IndexOf("]", startIdx);
        if (startIdx > 0 && endIdx > 0)
        {
          string dataTxt = txt.Substring(startIdx, endIdx - startIdx + 1);
          saveData = new Dictionary<string, string>();
          saveData["data"] = dataTxt;
          saveData["tm"] = tm;
          saveData["key"] = jdHash["sign"].ToString();
        }
      }
    }

    // Every parsed result is saved again, including one read from the cache. Only the first
    // element of "data" is used for the configuration.
    SaveLastGetAllUrlResult(txt, tm);
    CreateAllParam((Hashtable)dataArr[0]);

    if (movieHasPlayered == false)
    {
      movieHasPlayered = true;
      CheckPlayMovie();
    }
  }

  private void CheckPlayMovie()
  {
    // The movie plays only when the auditing flag is "1". CreateAllParam may just have updated
    // that flag from the response.
    if (AppConfig.isAuditing == "1")
    {
      MoviePlayer.PlayCanSkin("mov01.mp4");
    }
  }

  /// <summary>
  /// The cached text is "timestamp|json", encrypted with StringTools.Encrypt and stored under the
  /// local path (not the persistent path used by the local config files).
  /// </summary>
  private void SaveLastGetAllUrlResult(string str, string tm)
  {
    str = StringTools.Encrypt(tm + "|" + str);
    string path = mitevex.util.FileUtilNew.GetLocalPath() + @"/config/urls.txt";
    FileManager.SaveFile(path, str, false);
  }
  /// <summary>
  /// Returns an empty string when the file is missing or empty. Otherwise it returns the decrypted
  /// "timestamp|json" text.
  /// </summary>
  private string GetLastGetAllUrlResult()
  {
    string url = mitevex.util.FileUtilNew.GetLocalPath() + @"/config/urls.txt";
    if (FileManager.IsFileExists(url) == false)
    {
      return string.Empty;
    }
    string result = FileManager.ReadFileText(url, false);
    if (string.IsNullOrEmpty(result))
    {
      return string.Empty;
    }
    result = StringTools.Decrypt(result);
    return result;
  }
  /// <summary>
  /// Applies one URL-configuration object. phpUrl uses GameConfig.testPhpUrl if set, otherwise
  /// "apiUrl", otherwise an empty string. The server-list URL becomes that value + serverUrl + "/".
  /// Since OnGetGongGao, OnGetLastLgn, OnGetZuiJinMsg and OnGetSerList all build on srvListUrl,
  /// this must run before them.
  /// </summary>
  private void CreateAllParam(Hashtable jd)
  {
    string test = string.Empty;
    if (!string.IsNullOrEmpty(GameConfig.testPhpUrl))
    {
      test = GameConfig.testPhpUrl;
    }
    else if (jd["apiUrl"] != null)
    {
      test = jd["apiUrl"].ToString();
    }
    GameConfig.phpUrl = test;
    if (jd["commurl"] != null)
    {
      GameConfig.commUrl = jd["commurl"].ToString();
    }
    if (jd["isAuditing"] != null)
    {
      AppConfig.isAuditing = jd["isAuditing"].ToString();
    }
    // The CDN paths are rebuilt when any one of the three values is empty. For example, cdnUrl
    // "X/" gives resBaseUrl "X/appres/android/release/res". With no "cdnUrl", the paths stay
    // relative.
    if (string.IsNullOrEmpty(GameConfig.testCdnUrl)
        || string.IsNullOrEmpty(GameConfig.resBaseUrl)
        || string.IsNullOrEmpty(GameConfig.dataBaseUrl)
      )
    {
      string cdnUrl = string.Empty;

      string resPath = GetResBaseUrl();
      string dataPath = GetDataBaseUrl();
      string appPath = GetAppBaseUrl();
      //有cdn的url
      if (jd["cdnUrl"] != null)
      {
        cdnUrl = jd["cdnUrl"].ToString();
      }
      //拼接新的cdn url
      GameConfig.resBaseUrl = cdnUrl + resPath;
      GameConfig.dataBaseUrl = cdnUrl + dataPath;
      GameConfig.appBaseUrl = cdnUrl + appPath;
    }

    LoggerHelper.Debug("GameConfig.resBaseUrl:" + GameConfig.resBaseUrl);
    LoggerHelper.Debug("GameConfig.dataBaseUrl:" + GameConfig.dataBaseUrl);
    LoggerHelper.Debug("GameConfig.appBaseUrl:" + GameConfig.appBaseUrl);

    // Built from the selected PHP URL, so a test PHP URL also redirects the server-list requests.
    GameConfig.srvListUrl = test + GameConfig.serverUrl + "/";

    SendGetAllUrlResult(0);
  }

  private string GetResBaseUrl()
  {
    string retUrl = "appres/{0}/release/res";
    string platformName = GetPlatformName();
    retUrl = StringTools.Format(retUrl, platformName);
    return retUrl;
  }
  private string GetDataBaseUrl()
  {
    string retUrl = "appres/{0}/release/data";
    string platformName = GetPlatformName();
    retUrl = StringTools.Format(retUrl, platformName);
    return retUrl;
  }
  /// <summary>
  /// Points to "app_temp" instead of "app" when AppConfig.testApp is set.
  /// </summary>
  private string GetAppBaseUrl()
  {
    string retUrl = "appres/{0}/release/app";
    if (AppConfig.testApp)
    {
      retUrl = "appres/{0}/release/app_temp";
    }
    
    string platformName = GetPlatformName();
    retUrl = StringTools.Format(retUrl, platformName);
    return retUrl;
  }
  /// <summary>
  /// Always "android", whatever the runtime platform, so every CDN path uses it.
  /// </summary>
  private string GetPlatformName()
  {
    return "android";
  }
  /// <summary>
  /// Dispatched through the main-thread variant of EventDispatcher.
  /// </summary>
  private void SendGetAllUrlResult(int code)
  {
    EventDispatcher.DispatchEventMainThread("GET_ALL_URL_RESULT", code);
  }

  /// <summary>
  /// 登录php给数据组发送账号信息
  /// </summary>
  /// <param name="account">Account.</param>
  /// <param name="zid">Zid.</param>
  public void PhpUserLogin(string account, int zid)
  {
    account = StringTools.UrlEncode(account);
    int ptid = ChannelConstant.appPtid + ChannelConstant.subChannel;
    string keyStr = StringTools.AppendString("account=", account, "&ptid=", ptid, "&version=", LoggerHelper.appver, "&zid=", zid, "&key=", md5Key);
    string md5 = LuaUtil.md5(keyStr);
    string url = StringTools.AppendString(GameConfig.phpUrl, "Login/userlogin?ptid=", ptid, "&account=", account, "&version=", LoggerHelper.appver, "&zid=", zid, "&sign=", md5);
    WWW www = new WWW(url);
  }

  /// <summary>
  /// 发送激活log
  /// </summary>
  public IEnumerator SendActiveLog()
  {
    if (PlayerPrefs.HasKey("sendactive") == true)
    {
      yield break;
    }
    int ptid = ChannelConstant.appPtid + ChannelConstant.subChannel;
    string phoneCode = LuaHelper.GetImeiStr();
    // The device code is read a second time only when the first read returns nothing.
    if (string.IsNullOrEmpty(phoneCode))
    {
      phoneCode = LuaHelper.GetImeiStr();
    }
    int appId = GetAppPlatId();
    string keyStr = StringTools.AppendString("appid=", appId, "&phonecode=", phoneCode, "&ptid=", ptid, "&version=", LoggerHelper.appver, "&key=", md5Key);
    string md5 = LuaUtil.md5(keyStr);
    string url = StringTools.AppendString(GameConfig.phpUrl, "Open/addlog", "?ptid=", ptid, "&appid=", appId, "&phonecode=", phoneCode, "&version=", LoggerHelper.appver, "&sign=", md5);
    WWW www = new WWW(url);
    yield return www;
    if (string.IsNullOrEmpty(www.error))
    {
      PlayerPrefs.SetInt("sendactive", 1);
      LoggerHelper.Debug("激活数据收集成功：" + www.text);
    }
    else
    {
      LoggerHelper.Debug("激活数据收集失败：" + www.error);
    }
  }
  /// <summary>
  /// Always returns 1, so every activation log reports appid 1.
  /// </summary>
  private int GetAppPlatId()
  {
    int platId = 1;
    return platId;
  }
  public string GetMD5Key()
  {
    return md5Key;
  }
}
