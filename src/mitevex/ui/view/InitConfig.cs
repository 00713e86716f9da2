/*
 * Sets up the client configuration when its GameObject starts. Start first sends a start-up
 * analytics record and registers this component as the static Instance. It then reads the
 * persistent AppConfig.txt into the static AppConfig settings, loads the local version string and
 * records the device memory size. Next it asks a Loader on the same GameObject to begin loading,
 * and last it reads the version-check translation table. ResetAllConfig copies any missing server
 * files into the persistent config folder, then reads the config file and version again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using mitevex.game.render;
using mitevex.util;
using mitevex.res;

namespace mitevex.ui.view
{
    public class InitConfig : MonoBehaviour
    {
        private static InitConfig _instance;
        public bool noUpdate = false;

        public bool useLocalUrl = false;

        public bool useLocalIP = true;

        public bool useOutsideResource = false;
        public bool useOutsideData = false;

        public bool useOutsideLua = false;

        public bool useOutsideUI = false;

        public bool useInsideUI = false;//总开关，UI强制采用内存方式

        /// <summary>
        /// A LanguageType line in the persistent AppConfig.txt replaces this value through
        /// int.Parse.
        /// </summary>
        [TooltipAttribute("语言版本类型，比如1国内 2繁体国家 4韩国，依次增加，枚举值对应LanguageType.lua")]
        public int LanguageType = 1;

        public bool useInsideData = true;

        public bool ShowLogOnUI = false;

        public bool ShowFPS = false;

        public float timeScale = 1f;

        public bool noDebug = false;

        public bool useSdk = false;

        /// <summary>
        /// Static copy of showDie, filled in by ReadConfigInside.
        /// </summary>
        public static bool _showDie;

        public bool showDie = false;

        public bool UseLocalLua = false;

        public int testPtId = 0;

        public bool noServiceState = false;

        public const int LOW_MEMORY = 1500;

        private static Dictionary<string, int> indexDict;

        public static string resBaseUrl = string.Empty;

        public static string dataBaseUrl = string.Empty;

        public string encryptKey = string.Empty;

        public string verStr = "1.0.1";

        public static InitConfig Instance
        {
            get { return _instance; }
        }


		/// <summary>
		/// Maps keys to translations from the VersionCheckTranslate resource. It is filled at the
		/// end of Start, so until then GetVersonTranslate returns its input unchanged.
		/// </summary>
		private Dictionary<string ,string > versonTranslateDict = new Dictionary<string, string>();

        public static int systemMemorySize = 2000;//机器内存大小，默认2G

        // Use this for initialization
        void Start()
        {
            // Each start-up step sits between a BeginSample and its matching EndSample, so a
            // profiler shows the four phases separately. Each begin needs its end.
            ProfilerSample.BeginSample("start1");
            SendBI();
            LoggerHelper.Debug("testload  InitConfig start tm:" + Time.time);
            // Instance becomes non-null only at this point, so InitConfig.Instance returns null
            // until this Start has run.
            _instance = this;
            CheckConfig();
            ProfilerSample.EndSample();
            ProfilerSample.BeginSample("start2");
            CheckSystemInfo();
            ProfilerSample.EndSample();
            ProfilerSample.BeginSample("start3");
            StartLoader();
            ProfilerSample.EndSample();
            ProfilerSample.BeginSample("start4");
            // Translations load last, so anything that asks for one during StartLoader gets its
            // input back unchanged.
            LoadVersionCheckTranslate();
            ProfilerSample.EndSample();
        }

        private void SendBI()
        {
            // Builds a small key-value record and hands it to BralezaHome as JSON. When BaseHome
            // reports isMK, it uses the lowercase keys metric, phylum and classfield and calls
            // setMKExtData. Otherwise it uses the uppercase ACTION, PHYLUM and CLASSFIELD and
            // calls setExtData.
            Dictionary<string,string> dict = new Dictionary<string, string>();
            if(BaseHome.Instance.isMK)
            {
                dict.Add("metric","appStart");
                dict.Add("phylum","1_1");
                dict.Add("classfield","start");
            }
            else
            {
                dict.Add("ACTION","startGame");
                dict.Add("PHYLUM","1_1");
                dict.Add("CLASSFIELD","start");
            }
            LoggerHelper.Debug("onExtData:startGame");
            dict.Add("app_version",AppConfig.localVer);
            dict.Add("app_res_version",string.Empty);

            if(BaseHome.Instance.isMK)
            {
                BralezaHome.instance.setMKExtData(JsonMapper.ToJson(dict));
            }
            else
            {   
                BralezaHome.instance.setExtData(JsonMapper.ToJson(dict));
            }

        }

        /// <summary>
        /// 检查配置
        /// </summary>
        private void CheckConfig()
        {
            // Reads AppConfig.txt first and then Ver.txt. Each of the two calls creates its file
            // in the persistent config folder if that file is missing.
            LoggerHelper.Debug("testload  CheckConfig end tm:" + Time.time);
            ReadConfigOutside();
            LoggerHelper.Debug("testload  ReadConfigOutside end tm:" + Time.time);
            LoadLocalVer();
            LoggerHelper.Debug("testload  LoadLocalVer end tm:" + Time.time);
        }

        /// <summary>
        /// 加载本地Ver
        /// </summary>
        /// <returns></returns>
        public static void LoadLocalVer()
        {
            // On first run the file is missing, so the app's version name is written to it and
            // used. On later runs the file's text is used instead, so the value stays as first
            // written until the file is replaced.
            string verPath = FileUtilNew.GetPersisitPath() + "/config/Ver.txt";
            if (!Tools.FileManager.IsFileExists(verPath))
            {
                string temp = Loader.GetAppVersionName();
                Tools.FileManager.SaveFile(verPath, temp);
                AppConfig.localVer = temp;
            }
            else
            {
                string content = Tools.FileManager.ReadFileText(verPath);
                AppConfig.localVer = content;
            }
        }

        //更新UrlOutside/AppConfig.txt
        public void ResetAllConfig()
        {
            // Missing server files are copied first, then AppConfig.txt is read again, then the
            // version. An existing AppConfig.txt is read as it stands, because it is rebuilt only
            // when missing.
            CreateUrlOutside();
            ReadConfigOutside();
            ReSetLocalVer();
        }

        private void ReSetLocalVer()
        {
            // Repeats the same steps as LoadLocalVer, here as the last part of ResetAllConfig.
            string verPath = FileUtilNew.GetPersisitPath() + "/config/Ver.txt";
            if (!Tools.FileManager.IsFileExists(verPath))
            {
                string temp = Loader.GetAppVersionName();
                Tools.FileManager.SaveFile(verPath, temp);
                AppConfig.localVer = temp;
            }
            else
            {
                string content = Tools.FileManager.ReadFileText(verPath);
                AppConfig.localVer = content;
            }
        }

        /// <summary>
        /// 加载VersionCheck.lua翻译文本
        /// </summary>
        private void LoadVersionCheckTranslate()
        {
            string path = "VersionCheckTranslate";
            // Loaded from a Resources folder and split on newline characters, one entry per line.
            TextAsset infoTxt = Resources.Load(path, typeof(TextAsset)) as TextAsset;
            string text = infoTxt.text;
            string[] lines = text.Split('\n');

            if(lines.Length <= 0) return;

            for(int i=0; i<lines.Length; ++i)
            {
                // Only lines with at least one CJK ideograph in the range U+4E00 to U+9FA5 are
                // kept; other lines, blank ones included, are skipped.
                if(!System.Text.RegularExpressions.Regex.IsMatch(lines[i], @"[\u4e00-\u9fa5]+"))
                {
					continue;
                }

				// Trim also removes any carriage return left by the newline split. A kept line of
				// the form key=text maps key to the part between its first and second '='. A
				// repeated key keeps the value from its last line.
				string[] pairs = lines[i].Trim().Split('=');				

				versonTranslateDict[pairs[0]] = pairs[1];
            }
        }

		/// <summary>
		/// 获得版本检查翻译文本
		/// </summary>
		/// <returns>The verson translate.</returns>
		/// <param name="text">Text.</param>
		public string GetVersonTranslate(string text)
		{			
			// Text with no entry comes back unchanged, so callers can pass any string.
			if( versonTranslateDict.ContainsKey(text) == true )
			{												
				return versonTranslateDict[text];
			}
			else
			{				
				return text;
			}
		}

        /// <summary>
        /// 读取外置配置
        /// </summary>
        private void ReadConfigOutside()
        {
            string path = FileUtilNew.GetPersisitPath() + "/config/AppConfig.txt";
            // When the file is missing, it is created from the bundled AppConfig resource or from
            // a built-in default. Any exception during that creation is swallowed, and the read
            // below goes ahead anyway.
            if (!Tools.FileManager.IsFileExists(path))
            {
                try
                {
                    CreateConfigOutSide(path);
                }
                catch (System.Exception) { }
            }
            string content = Tools.FileManager.ReadFileText(path);
            // An empty file returns here, before useInsideUI is reset, so every AppConfig value
            // keeps its previous state.
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            // This is forced off whenever the file has content, and no key in the file can turn it
            // back on.
            AppConfig.useInsideUI = false;
            string[] configs = content.Split('\n');
            if (configs.Length > 0)
            {
                string type = string.Empty;
                bool isTrue = false;
                for (int i = 0; i < configs.Length; i++)
                {
                    // Each line is trimmed and split on single spaces. Lines with fewer than two
                    // parts are ignored, as are any parts after the second. Example: "ShowFPS
                    // true" turns ShowFPS on, but "ShowFPS  true" with two spaces gives an empty
                    // second part and so false.
                    string[] kv = configs[i].Trim().Split(' ');
                    if (kv.Length < 2) continue;
                    type = kv[0];
                    // Only the exact lowercase word true counts; True, 1 or yes all give false.
                    isTrue = kv[1].Trim() == "true" ? true : false;
                    string str = null;
                    // Keys are case-sensitive and unknown keys are ignored. A key that appears
                    // twice takes the value from its later line.
                    switch (type)
                    {
                        case "noUpdate":
                            AppConfig.noUpdate = isTrue;
                            break;
                        case "useOutsideResource":
                            AppConfig.useOutsideResource = isTrue;
                            break;
                        case "useOutsideData":
                            AppConfig.useOutsideData = isTrue;
                            break;
                        case "useOutsideLua":
                            AppConfig.useOutsideLua = isTrue;
                            break;
                        case "useOutsideUI":
                            AppConfig.useOutsideUI = isTrue;
                            break;
                        case "encryptPath":
                            AppConfig.encryptPath = isTrue;
                            break;
                        case "showLogOnUI":
                            // This key goes to LoggerHelper rather than to AppConfig.
                            LoggerHelper.ShowLogLocal = isTrue;
                            break;
                        case "ShowFPS":
                            AppConfig.ShowFPS = isTrue;
                            break;
                        case "useLocalUrl":
                            AppConfig.useLocalUrl = isTrue;
                            break;
                        case "noDebug":
                            AppConfig.noDebug = isTrue;
                            break;
                        case "testApp":
                            AppConfig.testApp = isTrue;
                            break;
                        case "useSDK":
                            AppConfig.useSDK = isTrue;
                            break;
                        case "debugRes":
                            AssetLoader2.debugRes = isTrue;
                            break;
                        case "channelId":
                            // For the string keys, a value part that is empty after trimming keeps
                            // the previous setting.
                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                AppConfig.channelId = str;
                            }
                            break;
                        case "productId":
                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                AppConfig.productId = str;
                            }
                            break;
                        case "gameId":
                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                AppConfig.gameId = str;
                            }
                            break;
                        case "subGameId":
                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                AppConfig.subGameId = str;
                            }
                            break;
                        case "secretKey":
                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                AppConfig.secretKey = str;
                            }
                            break;
                        case "appid":
                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                AppConfig.appid = str;
                            }
                            break;
                        case "appkey":
                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                AppConfig.appkey = str;
                            }
                            break;
                        case "testPTID":
                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                // The numeric keys use int.Parse. A value that is not a number
                                // throws out of this method and out of Start, so the later lines
                                // and the remaining start-up steps do not run.
                                AppConfig.testPTID = int.Parse(str);
                            }
                            break;
                        case "noServiceState":
                            AppConfig.noServiceState = isTrue;
                            break;
                        case "testEncryptKey":
                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                // This value is passed to CommonUtil.SetKey instead of being
                                // stored in AppConfig.
                                CommonUtil.SetKey( str);
                            }
                            break;
						case "LanguageType":
							str = kv[1].Trim();
							if (!string.IsNullOrEmpty(str))
							{
								// This sets this component's own LanguageType field, not an
								// AppConfig value.
								LanguageType = int.Parse(str);
							}
							break;

                        case "testDownRate":

                            str = kv[1].Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                AppConfig.testDownRate = int.Parse(str);
                            }
                            break;
                    }

                }
            }
        }

        private void CreateConfigOutSide(string path)
        {
            // The AppConfig text bundled in Resources is preferred. The built-in default is
            // written only when that resource is missing, after an error is logged.
            TextAsset ta = (TextAsset)Resources.Load("AppConfig", typeof(TextAsset));
            if (ta == null)
            {
                Debug.LogError("找不到AppConfig配置");
                // The fallback lines are joined with CRLF. ReadConfigOutside splits on LF and
                // trims, so the CR is dropped.
                string content =
            "noUpdate false" + "\r\n" +
            "useLocalUrl false" + "\r\n" +
            "useOutsideResource false" + "\r\n" +
            "useOutsideData false" + "\r\n" +
            "useOutsideLua false" + "\r\n" +
            "useOutsideUI false" + "\r\n" +
            "encryptPath true" + "\r\n" +
            "showLogOnUI false" + "\r\n" +
            "ShowFPS true" + "\r\n" +
            "noDebug true" + "\r\n" +
            "useSDK false";
                Tools.FileManager.SaveFile(path, content);
            }
            else
                Tools.FileManager.SaveFile(path, ta.text);
        }

        //更新服务器配置
        private void CreateUrlOutside()
        {
            CreateOneFile("mine");
            CreateOneFile("getzones");
            CreateOneFile("selectzone");
        }

        private void CreateOneFile(string fileName)
        {
            string path = FileUtilNew.GetPersisitPath() + "/config/" + fileName + ".txt";
            // An existing file is never overwritten, so local edits survive ResetAllConfig. If the
            // resource is missing, the file is simply not created.
            if (Tools.FileManager.IsFileExists(path)) return;
            TextAsset ta = (TextAsset)Resources.Load(fileName, typeof(TextAsset));
            if (ta == null)
            {
                return;
            }
            else
                Tools.FileManager.SaveFile(path, ta.text, true);
        }


        /// <summary>
        /// 读取内部配置
        /// </summary>
        private void ReadConfigInside()
        {
            AppConfig.noUpdate = noUpdate;
            AppConfig.useLocalUrl = useLocalUrl;
            AppConfig.useInsideData = useInsideData;
            AppConfig.useOutsideResource = useOutsideResource;
            AppConfig.useOutsideData = useOutsideData;
            AppConfig.useOutsideLua = useOutsideLua;
            AppConfig.useOutsideUI = useOutsideUI;
            AppConfig.useInsideUI = useInsideUI;
            LoggerHelper.ShowLogLocal = this.ShowLogOnUI;
            AppConfig.ShowFPS = this.ShowFPS;
            AppConfig.noDebug = this.noDebug;
            AppConfig.useSDK = this.useSdk;
            AppConfig.testPTID = this.testPtId;
            AppConfig.noServiceState = this.noServiceState;
            _showDie = this.showDie;
            AppConfig.useInsideData = false;

        }

        /// <summary>
        /// 检查系统信息
        /// </summary>
        private void CheckSystemInfo()
        {
            // SystemInfo.systemMemorySize reports megabytes and replaces the default of 2000.
            systemMemorySize = SystemInfo.systemMemorySize;
        }

        private void StartLoader()
        {
            Loader app = gameObject.GetComponent<Loader>();
            // Nothing starts if no Loader is attached to this GameObject.
            if (app != null) app.StartLoader();
        }
    }
}
