/*
 * Unity component that fronts two SubAssetLoader instances, one for UI bundles and one for general
 * resource bundles, and routes synchronous and asynchronous asset, sprite, texture and scene loads
 * to them. A resource request for a bundle not yet on the device is parked under its bundle name
 * and replayed when a "res.first.load.complete" event names that bundle; scene loads wait the same
 * way, but for one pending scene at a time. Update drives both sub-loaders every frame and polls a
 * queue of audio load messages, firing each callback once its WWW request finishes. The class also
 * keeps a name-to-shader cache, turns external image files into textures or sprites, and exposes a
 * lazily created singleton that the static Dispose tears down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using mitevex.util;
using mitevex.anim;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace mitevex.res {
	/// <summary>
	/// Both Instance and Initialize assign _instance, so a component added to any GameObject
	/// becomes the singleton as soon as its Awake runs.
	/// </summary>
	public class AssetLoader2 : MonoBehaviour {
		public delegate void LoadAudioCallback(AudioClip ac,object[] param);
		public delegate void LoadBundleTexCallback(BundleTex tex,object[] param);
		public bool encryptPath = true;
		public static bool debugTextureRef = false;
		public static bool debugRes = false;
		const string kAssetBundlesPath="/";
		internal const string kResPath="res";
		internal const string kUIPath="ui";
		//UI目录下的资源
		List<string> uiLoadAb=new List<string>();
		public bool canUnloadUnusedAssets=false;
		string appPath=string.Empty;
		/// <summary>
		/// Repeating key that decodeRes XORs over data; it has to be set before decodeRes is
		/// called.
		/// </summary>
		public static string resEncryptKey;
		string curMainAb=string.Empty;
		/// <summary>
		/// Created in Awake with unLoadAssetBundle_OnDel on, unlike resLoader; both are set to null
		/// by Dispose, which is why Update checks them.
		/// </summary>
		internal SubAssetLoader uiLoader;
		internal SubAssetLoader resLoader;
		/// <summary>
		/// Contract polled by Update: CheckDone is called each frame until it returns END, then
		/// NotifyEnd and Dispose run, in that order.
		/// </summary>
		private interface LoadMsg {
			LoadStatus CheckDone();
			void Dispose();
			void NotifyEnd();
		}

		private enum LoadStatus {
			RUNNING=0,
			END=1,
		}

		public const string LOAD_MANIFEST_READY="assetloader.load.manifest.ready";
		public const string UNLOAD_BUNDLE="assetloader.load.unload.bundle";
		/// <summary>
		/// Id of the "res.first.load.complete" listener, or -1 when none is registered.
		/// </summary>
		double firstLoadListenId=-1;

		struct BundleItem {
			public AssetBundle bundle;
			public float tm;
			public string path;
		}

		Dictionary<string,BundleItem> loadedBundles=new Dictionary<string,BundleItem>();
		LinkedList<LoadMsg> loadQueue=new LinkedList<LoadMsg>();
		/// <summary>
		/// A struct, but it is boxed once when stored in loadQueue, and interface calls run on that
		/// box, so the WWW and result assigned in CheckDone persist from frame to frame.
		/// </summary>
		struct LoadDynamicAudioMsg:LoadMsg {
			public string path;
			private AssetLoader2 parent;
			public LoadAssetCallback callback;
			public object[] param;
			private WWW w;
			private AudioClip result;

			public LoadDynamicAudioMsg(string path,LoadAssetCallback cb,object[] param,AssetLoader2 parent) {
				this.path=path;
				this.callback=cb;
				this.param=param;
				this.w=null;
				this.parent=parent;
				this.result=null;
			}


			/// <summary>
			/// Starts the WWW request on the first call and checks isDone on later calls. On a
			/// request error it still returns END with a null result, so the callback receives
			/// null.
			/// </summary>
			public LoadStatus CheckDone() {
				string p=FileUtilNew.GetFilePath(path);
				if(w==null) {
					w=new WWW(p);
				}
				if(w.isDone) {
					if(w.error!=null) {
						LoggerHelper.Warning("load audio error:"+w.error,true);
						return LoadStatus.END;
					}
					// Decodes the download as a compressed MPEG clip with the 3D flag off.
					result=w.GetAudioClipCompressed(false,AudioType.MPEG);
					return LoadStatus.END;
				}
				return LoadStatus.RUNNING;
			}


			/// <summary>
			/// Releases the request and clears references after NotifyEnd has handed the clip on.
			/// </summary>
			public void Dispose() {
				if(w!=null) {
					w.Dispose();
				}
				this.param=null;
				this.callback=null;
				this.result=null;
			}


			/// <summary>
			/// With no callback the finished clip is destroyed here; otherwise ownership passes to
			/// the callback.
			/// </summary>
			public void NotifyEnd() {
				if(this.callback!=null) {
					this.callback(result,param);
				} else {
					if(result!=null) {
						UnityEngine.Object.Destroy(result);
						result=null;
					}
				}
			}
		}
		Stopwatch stopwatch=new Stopwatch();
		/// <summary>
		/// Seconds turned into Stopwatch ticks: with a Frequency of 10,000,000 this gives 0.01 ×
		/// 10,000,000 = 100,000 ticks.
		/// </summary>
		long maxLoadTicks=(long)(MAX_LOAD_TIME*Stopwatch.Frequency);
		const float MAX_LOAD_TIME=0.01f;
		const float CLEAR_RES_INTERVAL=30f;
		/// <summary>
		/// Next time stamp from Time.time; Update pushes it CLEAR_RES_INTERVAL seconds ahead
		/// whenever it has passed.
		/// </summary>
		float clearResTm=0f;
		/// <summary>
		/// Shader cache keyed by shader name; GetShader may store a null value for a name that
		/// Shader.Find could not resolve.
		/// </summary>
		Dictionary<string,Shader> shaders=new Dictionary<string, Shader>();

		string label;
		/// <summary>
		/// Caches for LoadUIRawTextureOutSide and LoadUITextureOutSide, keyed by file name and
		/// created on first store.
		/// </summary>
		Dictionary<string, Texture2D> outsideRawTextureDict=null;
		Dictionary<string,Sprite> outsideTextureDict=null;

		/// <summary>
		/// The sub-loaders must exist before Initialize runs, because Initialize dereferences both.
		/// </summary>
		void Awake() {
			uiLoader=new SubAssetLoader();
			uiLoader.SubName=kUIPath;
			uiLoader.unLoadAssetBundle_OnDel=true;
			resLoader=new SubAssetLoader();
			resLoader.SubName=kResPath;
			this.Initialize();
		}

		void OnDestroy() {
			Dispose();
		}

		/// <summary>
		/// Each sub-loader's path encryption is switched off when the matching outside-resource or
		/// outside-UI setting is on.
		/// </summary>
		public void Initialize() {
			_instance=this;
			uiLoader.SubName=kUIPath;
			resLoader.SubName=kResPath;
			resLoader.encryptPath=!AppConfig.useOutsideResource;
			uiLoader.encryptPath=!AppConfig.useOutsideUI;
			this.uiLoader.Initialize();
			this.resLoader.Initialize();
			appPath=Application.dataPath;
		}
		/// <summary>
		/// Runs Resources.UnloadUnusedAssets only when the flag is set, then clears it, so one
		/// request leads to at most one unload.
		/// </summary>
		public void UnloadUnusedAssets() {
			if(canUnloadUnusedAssets) {
				Resources.UnloadUnusedAssets();
				canUnloadUnusedAssets=false;
			}
		}
		//卸载指定资源
		public void UnloadResAssetBundle(string assetBundleName) {
			resLoader.UnloadAssetBundle(assetBundleName,false);
		}
		/// <summary>
		/// Skipped when UI comes from inside the build; otherwise the UI sub-loader preloads the
		/// listed prefabs synchronously.
		/// </summary>
		public void PreLoadUI(List<string> prefabs) {
			if(AppConfig.useInsideUI) {
				return;
			}
			this.uiLoader.PreLoadSync(prefabs);
		}


		/// <summary>
		/// With outside data enabled, a file at the persistent path under "/res/" wins and pos
		/// stays LOCAL; otherwise VerMgr resolves the path and sets pos.
		/// </summary>
		public string GetDataRealPath(string assetBundleName,out VerData.ResPos pos) {
			pos=VerData.ResPos.LOCAL;
			if(!AppConfig.useOutsideData)
				return VerMgr.Instance.GetRealPath(assetBundleName,out pos);
			else {
				string filePath=FileUtilNew.GetPersisitPath()+"/res/"+assetBundleName;
				if(File.Exists(filePath)) {
					return filePath;
				} else {
					return VerMgr.Instance.GetRealPath(assetBundleName,out pos);
				}
			}
		}

		
		/// <summary>
		/// Same lookup order as the overload above, without reporting the position.
		/// </summary>
		public string GetDataRealPath(string assetBundleName) {
			if(!AppConfig.useOutsideData)
				return VerMgr.Instance.GetRealPath(assetBundleName);
			else {
				string filePath=FileUtilNew.GetPersisitPath()+"/res/"+assetBundleName;
				if(File.Exists(filePath)) {
					return filePath;
				} else {
					return VerMgr.Instance.GetRealPath(assetBundleName);
				}
			}
		}
		/// <summary>
		/// When the outside copy is missing, the fallback calls the VerMgr overload without pos, so
		/// pos keeps the LOCAL value set above.
		/// </summary>
		public string GetLuaRealPath(string assetBundleName,out VerData.ResPos pos) {
			if(!AppConfig.useOutsideLua)
				return VerMgr.Instance.GetRealPath(assetBundleName,out pos);
			else {
				pos=VerData.ResPos.LOCAL;
				string filePath=FileUtilNew.GetPersisitPath()+"/res/"+assetBundleName;
				LoggerHelper.Debug("get outside lua:"+filePath+",exist:"+File.Exists(filePath));
				if(File.Exists(filePath)) {
					return filePath;
				} else {
					return VerMgr.Instance.GetRealPath(assetBundleName);
				}
			}
		}

		public void LoadShader() {
			this.resLoader.loaderShader();
		}
		/// <summary>
		/// 用于lua
		/// </summary>
		/// <returns>The lua load U.</returns>
		/// <param name="assetBundleName">Asset bundle name.</param>
		/// <param name="assetName">Asset name.</param>
		public GameObject LuaLoadUI(string assetBundleName,string assetName,Transform parent) {
			return LoadUI(assetBundleName,assetName,typeof(GameObject),parent);
		}

		/// <summary>
		/// Returns the loaded prefab itself, not an instance, and returns null when the bundle is
		/// not on the device unless UI comes from inside the build.
		/// </summary>
		public GameObject LuaLoadUIGameObject(string assetBundleName,string assetName) {
			//assetBundleName此处不用小写
			if(!AppConfig.useInsideUI&&!CheckUIInLocal(assetBundleName)) {
				return null;
			}
			UnityEngine.Object o=loadUIObject(assetBundleName,assetName,typeof(GameObject));
			if(o!=null)
				return o as GameObject;
			return null;
		}

		/// <summary>
		/// Goes through LoadAssetSync, which reads from the UI sub-loader.
		/// </summary>
		public string LuaLoadText(string assetBundleName,string assetName) {
			TextAsset ta=(TextAsset)LoadAssetSync(assetBundleName,assetName,typeof(TextAsset));
			if(ta!=null)
				return ta.text;
			return null;
		}

		//使用同步方式加载UI
		public GameObject LoadUI(string assetBundleName,string assetName,Type type) {
			return LoadUI(assetBundleName,assetName,type,null);
		}

		/// <summary>
		/// Instantiates the loaded object, under parent when one is given, and returns null when
		/// the load fails.
		/// </summary>
		public GameObject LoadUI(string assetBundleName,string assetName,Type type,Transform parent) {
			UnityEngine.Object tmp= uiLoader.LoadAssetSync(assetBundleName,assetName,type);
			GameObject ret=null;
			if(tmp!=null) {
				if(parent!=null) {
					ret=GameObjectUtil.Instantiate(tmp,parent,false);
				} else {
					ret=GameObjectUtil.Instantiate(tmp);
				}
				return ret;
			}
			return null;
		}
		/// <summary>
		/// The stopwatch is handed to the sub-loader and then graded into label: a load taking 30
		/// ms gives "  Warn", 60 ms gives "  Error", 5 ms leaves it empty.
		/// </summary>
		public UnityEngine.Object loadUIObject(string assetBundleName,string assetName,Type type) {
			Stopwatch watch=new Stopwatch();
			watch.Start();
			UnityEngine.Object ret=uiLoader.LoadAssetSync(assetBundleName,assetName,type,watch);
			label="";
			if(watch.ElapsedMilliseconds>50) {
				label="  Error";
			} else if(watch.ElapsedMilliseconds>10) {
				label="  Warn";
			}
			watch.Stop();
			if(ret!=null) {
				return ret;
			}
			return null;
		}
		public UnityEngine.Object LoadAssetResSync(string assetBundleName,string assetName,Type type) {
			return this.resLoader.LoadAssetSync(assetBundleName,assetName,type);
		}

		/// <summary>
		/// Reads through uiLoader, as loadUIObject does; LoadAssetResSync is the path through
		/// resLoader.
		/// </summary>
		public UnityEngine.Object LoadAssetSync(string assetBundleName,string assetName,Type type) {
			Stopwatch watch=new Stopwatch();
			watch.Start();
			UnityEngine.Object ret=this.uiLoader.LoadAssetSync(assetBundleName,assetName,type,watch);
			string label="";
			if(watch.ElapsedMilliseconds>50) {
				label="  Error";
			} else if(watch.ElapsedMilliseconds>10) {
				label="  Warn";
			}
			watch.Stop();
			return ret;
		}
		//使用异步方式加载UI
		public double LoadUIAsync(string assetBundleName,string assetName,Type type,LoadAssetCallback callback,params object[] param) {
			return uiLoader.LoadAsset(assetBundleName,assetName,type,callback,param);
		}

		/// <summary>
		/// Bundle names are lowercased before each sprite and texture lookup in these helpers.
		/// </summary>
		public Sprite LoadUISprite(string assetBundleName,string assetName) {
			assetBundleName=assetBundleName.ToLower();
			return uiLoader.LoadSpriteSync(assetBundleName,assetName);
		}

		public double LoadUISpriteAsync(string assetBundleName,string assetName,LoadAssetCallback callback,params object[] param) {
			assetBundleName=assetBundleName.ToLower();
			return uiLoader.LoadSpriteAsync(assetBundleName,assetName,callback,param);
		}

		public Sprite LoadUITexture(string assetBundleName) {
			assetBundleName=assetBundleName.ToLower();
			return uiLoader.LoadTextureSync(assetBundleName);
		}
		/// <summary>
		/// 加载外部独立的纹理文件
		/// </summary>
		/// <returns>The U oitside.</returns>
		/// <param name="fileName">File name.</param>
		public Texture2D LoadUIRawTextureOutSide(string fileName) {
			if(this.outsideRawTextureDict!=null&&this.outsideRawTextureDict.ContainsKey(fileName)) {
				return this.outsideRawTextureDict[fileName];
			}
			//先读取streamingAssets文件夹
			byte[] data=AndroidUtil.GetStreamAssetByte(fileName);
			if(data==null) {
				return null;
			}
			string ex=System.IO.Path.GetExtension(fileName);
			// The comparison is case-sensitive: "a.png" on Android gets ETC2_RGBA8, while "a.PNG"
			// or any other extension keeps RGB565.
			TextureFormat tf=TextureFormat.RGB565;
			
			if(".jpg"==ex) {
				if(Application.platform==RuntimePlatform.Android) {
					tf=TextureFormat.ETC2_RGB;
				} else if(Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.OSXEditor) {
					tf=TextureFormat.PVRTC_RGB4;
				} else {
					tf=TextureFormat.RGB565;
				}
			} else if(".png"==ex) {
				if(Application.platform==RuntimePlatform.Android) {
					tf=TextureFormat.ETC2_RGBA8;
				} else if(Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.OSXEditor) {
					tf=TextureFormat.PVRTC_RGBA4;
				} else {
					tf=TextureFormat.RGBA32;
				}
			}
			// Created at 0×0; LoadImage then fills it from the file data.
			Texture2D texture=new Texture2D(0,0,tf,false);
			texture.name=fileName;
			texture.LoadImage(data);
			if(!AppConfig.isLowMemroy) {
				if(this.outsideRawTextureDict==null) {
					outsideRawTextureDict=new Dictionary<string, Texture2D>();
				}
				if(this.outsideRawTextureDict.ContainsKey(fileName)) {
					this.outsideRawTextureDict[fileName]=texture;
				} else {
					this.outsideRawTextureDict.Add(fileName,texture);
				}
			}
			return texture;
		}

		/// <summary>
		/// Loads the U NIT extureO utside.
		/// </summary>
		/// <returns>The U NIT extureO utside.</returns>
		/// <param name="fileName">File name.</param>
		public Sprite LoadUITextureOutSide(string fileName) {
			if(this.outsideTextureDict!=null&&this.outsideTextureDict.ContainsKey(fileName)) {
				return this.outsideTextureDict[fileName];
			}
			Sprite ret;
			//先读取streamingAssets文件夹
			byte[] data=AndroidUtil.GetStreamAssetByte(fileName);
			if(data==null) {
				return null;
			}
			string ex=System.IO.Path.GetExtension(fileName);
			TextureFormat tf=TextureFormat.RGB565;
			
			if(".jpg"==ex) {
				if(Application.platform==RuntimePlatform.Android) {
					tf=TextureFormat.ETC2_RGB;
				} else if(Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.OSXEditor) {
					tf=TextureFormat.PVRTC_RGB4;
				} else {
					tf=TextureFormat.RGB565;
				}
			} else if(".png"==ex) {
				if(Application.platform==RuntimePlatform.Android) {
					tf=TextureFormat.ETC2_RGBA8;
				} else if(Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.OSXEditor) {
					tf=TextureFormat.PVRTC_RGBA4;
				} else {
					tf=TextureFormat.RGBA32;
				}
			}
			Texture2D texture=new Texture2D(0,0,tf,false);
			texture.name=fileName;
			texture.LoadImage(data);
			// The sprite covers the whole texture with its pivot at the bottom-left corner.
			ret=Sprite.Create(texture,new Rect(0,0,texture.width,texture.height),new Vector2(0,0));
			if(this.outsideTextureDict==null) {
				this.outsideTextureDict=new Dictionary<string, Sprite>();
			}
			if(this.outsideTextureDict.ContainsKey(fileName)) {
				this.outsideTextureDict[fileName]=ret;
			} else {
				this.outsideTextureDict.Add(fileName,ret);
			}
			return ret;
		}

		public Sprite LoadUISprite(string assetBundleName) {
			assetBundleName=assetBundleName.ToLower();
			return uiLoader.LoadSpriteSync(assetBundleName);
		}

		/// <summary>
		/// 用于lua
		/// </summary>
		/// <param name="assetBundleName">Asset bundle name.</param>
		/// <param name="assetName">Asset name.</param>
		/// <param name="callback">Callback.</param>
		/// <param name="param">Parameter.</param>
		public void LuaLoadAsset(string assetBundleName,string assetName,LoadAssetCallback callback,params object[] param) {
			this.LoadAsset(assetBundleName,assetName,typeof(GameObject),callback,param);
		}

		/// <summary>
		/// Every public asynchronous resource load passes through the local-presence check.
		/// </summary>
		public double LoadAsset(string assetBundleName,string assetName,Type type,LoadAssetCallback callback,params object[] param) {
			return LoadAssetCheckLocal(assetBundleName,assetName,type,callback,param);
		}

		private double LoadAssetFun(string assetBundleName,string assetName,Type type,LoadAssetCallback callback,params object[] param) {
			return this.resLoader.LoadAsset(assetBundleName,assetName,type,callback,param);
		}

		/// <summary>
		/// 异步加载资源,检测一级资源是不是完整
		/// </summary>
		/// <param name="assetBundleName"></param>
		/// <param name="assetName"></param>
		/// <param name="type"></param>
		/// <param name="callback"></param>
		/// <param name="param"></param>
		/// <returns></returns>
		public double LoadAssetCheckLocal(string assetBundleName,string assetName,Type type,LoadAssetCallback callback,params object[] param) {
			// Returns -1 both for an empty name and for a request parked until download; only a
			// direct resLoader load returns that loader's value, and a parked request's callback
			// fires only after the download event.
			if(string.IsNullOrEmpty(assetBundleName)||string.IsNullOrEmpty(assetName))
				return -1;
			bool b=CheckAssetInLocal(assetBundleName);
			if(b) {
				return this.LoadAssetFun(assetBundleName,assetName,type,callback,param);
			}
			return this.Add2FirstLoadList(assetBundleName,assetName,type,callback,param);
		}

		/// <summary>
		/// Records the full request so that OnFirstLoaded can replay it unchanged.
		/// </summary>
		private double Add2FirstLoadList(string assetBundleName,string assetName,Type type,LoadAssetCallback callback,params object[] param) {
			CheckLoadAssetData data=new CheckLoadAssetData();
			data.assetBundleName=assetBundleName;
			data.assetName=assetName;
			data.type=type;
			data.callback=callback;
			data.param=param;
			Add2FirstLoadDict(data);
			this.AddFirstLoadListen(assetBundleName);
			return -1;
		}

		Dictionary<string,List<CheckLoadAssetData>> firstLoadDataDict;
		/// <summary>
		/// Requests for the same bundle are appended to one list and later replayed in the order
		/// they arrived.
		/// </summary>
		void Add2FirstLoadDict(CheckLoadAssetData data) {
			if(firstLoadDataDict==null) {
				firstLoadDataDict=new Dictionary<string,List<CheckLoadAssetData>>();
			}
			if(!firstLoadDataDict.ContainsKey(data.assetBundleName)) {
				this.firstLoadDataDict.Add(data.assetBundleName,new List<CheckLoadAssetData>());
			} 
			List<CheckLoadAssetData> dataList=this.firstLoadDataDict[data.assetBundleName];
			dataList.Add(data);
		}
		/// <summary>
		/// Removes any existing listener before adding one, so at most one is registered, and
		/// announces the bundle on every call, including repeats of the same name.
		/// </summary>
		private void AddFirstLoadListen(string abName) {
			RemoveFirstLoadListen();
			firstLoadListenId=EventDispatcher.AddEventListener("res.first.load.complete",OnFirstLoaded);
			EventDispatcher.DispatchEvent("res.add.to.first.load",new object[]{abName});
		}
		/// <summary>
		/// Handles completion events for parked bundles. Example: two requests for "a" and one for
		/// "b" are parked; an event for "a" replays both "a" requests and keeps "b" and the
		/// listener, and the listener is dropped on the first event that arrives once nothing is
		/// pending.
		/// </summary>
		void OnFirstLoaded(object[] args) {
			if(firstLoadDataDict==null||firstLoadDataDict.Count==0) {
				RemoveFirstLoadListen();
				return;
			}
			string completeAb=(string)args[0];
			if(!firstLoadDataDict.ContainsKey(completeAb)) {
				return;
			}

			List<CheckLoadAssetData> dataList=this.firstLoadDataDict[completeAb];
			// Removing the entry before the replay means a replayed request that gets parked again
			// starts a fresh list.
			firstLoadDataDict.Remove(completeAb);
			for(int i=0;i<dataList.Count;i++) {
				this.LoadAssetFun(dataList[i].assetBundleName,dataList[i].assetName,dataList[i].type,dataList[i].callback,dataList[i].param);
			}
		}

		void RemoveFirstLoadListen() {
			if(firstLoadListenId>=0) {
				EventDispatcher.RemoveEventListener("res.first.load.complete",firstLoadListenId);
				firstLoadListenId=-1;
			}
		}

		public void testManiFest(string s) {
			this.resLoader.testManiFest(s);
		}

		/// <summary>
		/// The request begins on the next Update, when CheckDone is first polled.
		/// </summary>
		public void LoadAudio(string path,LoadAssetCallback callback,object[] param) {
			LoadDynamicAudioMsg msg=new LoadDynamicAudioMsg(path,callback,param,this);
			this.loadQueue.AddLast(msg);
		}
		/// <summary>
		/// Synchronous counterpart of _initShader: loads every UI bundle asset as a Shader, warms
		/// the "Variants" collection, then loads the scene bundle's shaders and caches them by
		/// name, leaving names already in the cache untouched.
		/// </summary>
		private void _initShaderEditor(string uiShader,string sceneShader) {
			List<UnityEngine.Object> allobjs=new List<UnityEngine.Object>();
			AssetBundle abUI=this.uiLoader.PreloadSync(uiShader);
			AssetBundle resAb=this.resLoader.PreloadSync(sceneShader);
			if(abUI==null||resAb==null) {
				LoggerHelper.Error("load shader failed:"+uiShader,true);
				if(abUI==null)
					return;
			}
			string[] names=abUI.GetAllAssetNames();
			for(int i=0;i<names.Length;i++) {
				Shader shader=abUI.LoadAsset<Shader>(names[i]);
				allobjs.Add(shader);
			}
			ShaderVariantCollection v=abUI.LoadAsset<ShaderVariantCollection>("Variants");
			if(v!=null) {
				v.WarmUp();
			}

			if(resAb==null) {
				LoggerHelper.Error("load shader failed:"+sceneShader,true);
				return;
			}
			names=resAb.GetAllAssetNames();
			for(int i=0;i<names.Length;i++) {
				Shader shader=resAb.LoadAsset<Shader>(names[i]);
				LoggerHelper.Debug("scene shader issurport:"+shader.isSupported+","+shader.name);
				allobjs.Add(shader);
			}
			for(int i=0;i<allobjs.Count;i++) {
				if(allobjs[i] is Shader) {
					if(this.shaders.ContainsKey(allobjs[i].name))
						continue;
					this.shaders[allobjs[i].name]=((allobjs[i]) as Shader);
					LoggerHelper.Debug("preload shader:"+allobjs[i].name+",isssupport:"+((allobjs[i]) as Shader).isSupported);
				}
			}
		}

		/// <summary>
		/// Spreads the same work over frames by yielding between steps; if either bundle fails to
		/// load it stops before caching anything.
		/// </summary>
		IEnumerator _initShader(string uiShader,string sceneShader) {
			List<UnityEngine.Object> allobjs=new List<UnityEngine.Object>();
			AssetBundle resAb=null;
			{
				AssetBundle abUI=this.uiLoader.PreloadSync(uiShader);
				resAb=this.resLoader.PreloadSync(sceneShader);
				if(abUI==null||resAb==null) {
					LoggerHelper.Error("load shader failed:"+uiShader,true);
					yield break;
				}
				yield return null;
				string[] names=abUI.GetAllAssetNames();
				yield return null;
				for(int i=0;i<names.Length;i++) {
					AssetBundleRequest request=abUI.LoadAssetAsync<Shader>(names[i]);
					yield return request;
					allobjs.Add(request.asset as Shader);
					yield return null;
				}
				ShaderVariantCollection v=abUI.LoadAsset<ShaderVariantCollection>("Variants");
				if(v!=null) {
					v.WarmUp();
				}
			}
			

			if(resAb==null) {
				LoggerHelper.Error("load shader failed:"+sceneShader,true);
				yield break;
			} else {
				string[] names=resAb.GetAllAssetNames();
				yield return null;
				for(int i=0;i<names.Length;i++) {
					AssetBundleRequest request=resAb.LoadAssetAsync<Shader>(names[i]);
					yield return request;
					LoggerHelper.Debug("scene shader issurport:"+(request.asset as Shader).isSupported+","+(request.asset as Shader).name);
					allobjs.Add(request.asset as Shader);
					yield return null;
				}
			}
			

			for(int i=0;i<allobjs.Count;i++) {
				if(allobjs[i] is Shader) {
					if(this.shaders.ContainsKey(allobjs[i].name))
						continue;
					this.shaders[allobjs[i].name]=((allobjs[i]) as Shader);
					LoggerHelper.Debug("preload shader:"+allobjs[i].name+",isssupport:"+((allobjs[i]) as Shader).isSupported);
				}
			}
		}

		/// <summary>
		/// Runs as a coroutine on this component, so the static Dispose stops it through
		/// StopAllCoroutines.
		/// </summary>
		public void InitShaders(string uiShader,string sceneShader) {
			base.StartCoroutine(_initShader(uiShader,sceneShader));
		}

		/// <summary>
		/// Logs every material in the scene whose shader reports isSupported false.
		/// </summary>
		private void checkSceneShaders() {
			Renderer[] renderers=GameObject.FindObjectsOfType<Renderer>();
			for(int i=0;i<renderers.Length;++i) {
				foreach(Material m in renderers[i].sharedMaterials) {
					if(m!=null&&m.shader!=null&&!m.shader.isSupported) {
						LoggerHelper.Debug("check scene shader:"+m.shader.name+",issupport:"+m.shader.isSupported+",obj:"+renderers[i].gameObject.name);
					}
				}

				if(renderers[i].sharedMaterial!=null&&renderers[i].sharedMaterial.shader!=null&&!renderers[i].sharedMaterial.shader.isSupported) {
					LoggerHelper.Debug("check scene shader:"+renderers[i].sharedMaterial.shader.name+",issupport:"+renderers[i].sharedMaterial.shader.isSupported+",obj:"+renderers[i].gameObject.name);
				}
			}
		}

		/// <summary>
		/// Swaps in the shader returned by Shader.Find for each scene material whose shader carries
		/// that same name.
		/// </summary>
		private void testShader() {
			string src="t4m-bump4DetailMap_ModelUV";
			Shader ds=Shader.Find(src);
			if(ds==null)
				return;
			Renderer[] renderers=GameObject.FindObjectsOfType<Renderer>();
			for(int i=0;i<renderers.Length;++i) {
				foreach(Material m in renderers[i].sharedMaterials) {
					if(m==null||m.shader==null) {
						continue;
					}
					string s=m.shader.name;
					if(s==src) {
						LoggerHelper.Debug("replace scene shader:"+ds.name+",issurport:"+ds.isSupported);
						m.shader=ds;
					}
				}
			}
		}

		public void ReplaceSceneShader() {
		}

		/// <summary>
		/// Answered by resLoader, not by the local shaders cache.
		/// </summary>
		public Shader GetPreloadShader(string n) {
			return resLoader.GetPreloadShader(n);
		}

		/// <summary>
		/// Leaves the material untouched when GetShader finds nothing.
		/// </summary>
		private void replaceMaterial(Material m) {
			if(m==null||m.shader==null) {
				return;
			}
			string s=m.shader.name;

			Shader ds=GetShader(s);
			if(ds!=null) {
				m.shader=ds;
			}
		}
		private void replaceMaterial(Material m,string shadername) {
			if(m==null||m.shader==null) {
				return;
			}
			Shader ds=GetShader(shadername);

			if(ds!=null) {
				m.shader=ds;
			}
		}
		/// <summary>
		/// Swaps only when the material's current shader name equals src.
		/// </summary>
		private void replaceMaterial(Material m,string src,string dest) {
			if(m==null||m.shader==null) {
				return;
			}

			string s=m.shader.name;
			if(src==s) {
				Shader ds=GetShader(dest);
				if(ds!=null) {
					m.shader=ds;
				}
			}
		}
		/// <summary>
		/// Reading Renderer.materials and Renderer.material gives each renderer its own material
		/// instances, so shared materials are left unchanged.
		/// </summary>
		public void ReplaceShader(GameObject go,string orig,string dest) {
			Renderer[] rds=go.GetComponentsInChildren<Renderer>(true);
			for(int i=0;i<rds.Length;++i) {
				foreach(Material m in rds[i].materials) {
					replaceMaterial(m,orig,dest);
				}
				replaceMaterial(rds[i].material,orig,dest);
			}
		}
		/// <summary>
		/// Renderers on objects that carry a ParticleSystem are skipped.
		/// </summary>
		public void ReplaceShader(GameObject go,string shadername) {
			Renderer[] rds=go.GetComponentsInChildren<Renderer>(true);
			for(int i=0;i<rds.Length;++i) {
				if(rds[i].gameObject.GetComponent<ParticleSystem>()==null) {
					foreach(Material m in rds[i].materials) {
						replaceMaterial(m,shadername);
					}
					replaceMaterial(rds[i].material,shadername);
				}
			}
		}
		private void checkShaders(GameObject go) {
			Renderer[] rds=go.GetComponentsInChildren<Renderer>(true);
			for(int i=0;i<rds.Length;++i) {
				for(int mi=0;mi<rds[i].sharedMaterials.Length;mi++) {
					Material m=rds[i].sharedMaterials[mi];
					if(m!=null&&m.shader!=null&&!m.shader.isSupported) {
						LoggerHelper.Debug("check shader:"+m.shader.name+",issupport:"+m.shader.isSupported+",obj:"+rds[i].gameObject.name+",go:"+go);
					}
				}
				if(rds[i].sharedMaterial!=null&&rds[i].sharedMaterial.shader!=null&&!rds[i].sharedMaterial.shader.isSupported) {
					LoggerHelper.Debug("check shader:"+rds[i].sharedMaterial.shader.name+",issupport:"+rds[i].sharedMaterial.shader.isSupported+",obj:"+rds[i].gameObject.name+",go:"+go);
				}
			}
		}

		public void ReplaceShader(GameObject go) {
			if(go==null) {
				return;
			}
		}
		/// <summary>
		/// Caches the Shader.Find result even when it is null, so a missing name is looked up only
		/// once.
		/// </summary>
		public Shader GetShader(string shadername) {
			Shader s=null;
			if(!shaders.ContainsKey(shadername)) {
				s=Shader.Find(shadername);
				shaders[shadername]=s;
			} else {
				s=shaders[shadername];
			}
			return s;
		}
		public static bool CheckShader(Shader shader,string shadername) {
			if(shader==null) {
				return false;
			}
			return shader.name==shadername;
		}

		/// <summary>
		/// On first access creates a GameObject named "Assetloader", keeps it across scene loads
		/// and adds this component, whose Awake also sets _instance.
		/// </summary>
		public static AssetLoader2 Instance {
			get {
				if(_instance==null) {					
					GameObject goMgr=new GameObject();
					goMgr.name="Assetloader";
					SceneUtil.AddToNoDestroy(goMgr);
					_instance=goMgr.AddComponent<AssetLoader2>();
					
				}
				return _instance;
				
			}
		}
		
		public void LoadScene(string assetBundleName,string levelName,bool isAdditive,LoadSceneCallback callback,params object[] param) {
			resLoader.LoadScene(assetBundleName,levelName,isAdditive,callback,param);
		}

		/// <summary>
		/// Holds one pending scene; a newer LoadScene call replaces it, so a download finishing for
		/// the earlier bundle no longer starts that scene.
		/// </summary>
		LoadSceneData curLoadSceneData;
		/// <summary>
		/// Checks through the singleton; when the bundle is missing it shows a download tip,
		/// listens for completion and queues the bundle in SilentDownloadMgr's force-first list.
		/// </summary>
		public void LoadScene(LoadSceneData data) {
			this.curLoadSceneData=data;
			if(AssetLoader2.Instance.CheckAssetInLocal(data.assetBundleName)) {
				this.LoadSceneFun(data);
			} else {
				EventDispatcher.DispatchEventMainThread("SHOW_DOWNLOAD_MAP_TIPS",new object[]{data.assetBundleName});
				LoggerHelper.Debug("LoadScene:地图文件没有在本地，需要下载:"+data.assetBundleName);
				this.AddSceneDownloadedListener();
				SilentDownloadMgr.Instance.Add2ForceFirstList(data.assetBundleName);
				LoggerHelper.Debug("LoadScene add end");
			}
		}
		/// <summary>
		/// Wraps the data so OnLoadScene can report which scene finished.
		/// </summary>
		public void LoadSceneFun(LoadSceneData data) {
			object[] cbData=new object[]{data};
			resLoader.LoadScene(data.assetBundleName,data.sceneName,data.isAddtive,OnLoadScene,cbData);
		}
		double listenSceneDownloadId=-1;
		void AddSceneDownloadedListener() {
			this.RemoveSceneDownLoadedListener();
			listenSceneDownloadId=EventDispatcher.AddEventListener("res.first.load.complete",OnSceneDownloaded);
		}
		void RemoveSceneDownLoadedListener() {
			if(listenSceneDownloadId>=0) {
				EventDispatcher.RemoveEventListener("res.first.load.complete",listenSceneDownloadId);
				listenSceneDownloadId=-1;
			}
		}

		/// <summary>
		/// Keeps listening through events for other bundles and unregisters only when the pending
		/// scene's bundle arrives.
		/// </summary>
		void OnSceneDownloaded(object[] param) {
			string completeAb=param[0] as string;
			if(curLoadSceneData==null) {
				return;
			}
			if(curLoadSceneData.assetBundleName==completeAb) {
				this.RemoveSceneDownLoadedListener();
				this.LoadSceneFun(curLoadSceneData);
			}
		}
		/// <summary>
		/// Re-broadcasts the outcome on the main thread together with the original LoadSceneData.
		/// </summary>
		void OnLoadScene(bool success,object[] param) {
			LoadSceneData data=param[0] as LoadSceneData;
			EventDispatcher.DispatchEventMainThread("res.load.scene.complete",new object[]{success,data});
		}
		/// <summary>
		/// Lowercases the name because the sub-loaders key operations by lowercase bundle names.
		/// </summary>
		public void RemoveUICallBack(string assetBundleName,double index) {
			assetBundleName=assetBundleName.ToLower();
			this.uiLoader.RemoveOperationCallBack(assetBundleName,index);
		}
		public void RemoveResCallBack(string assetBundleName,double index) {
			assetBundleName=assetBundleName.ToLower();
			this.resLoader.RemoveOperationCallBack(assetBundleName,index);
		}
		/// <summary>
		/// Skipped in low-memory mode or when isAuditing is "1".
		/// </summary>
		public void PreLoadRes(string assetBundleName,string assetName) {
			if(AppConfig.isLowMemroy||AppConfig.isAuditing=="1") {
				return;
			}
			resLoader.PreloadAsync(assetBundleName,assetName);
		}
		private static AssetLoader2 _instance;
		/// <summary>
		/// Stops coroutines, disposes and detaches both sub-loaders and clears the singleton, so
		/// the next Instance access creates a new GameObject; the GameObject itself is not
		/// destroyed here.
		/// </summary>
		public static void Dispose() {
			if(_instance!=null) {
				_instance.StopAllCoroutines();
				if(_instance.uiLoader!=null) {
					_instance.uiLoader.Dispose();
				}
				_instance.uiLoader=null;
				if(_instance.resLoader!=null) {
					_instance.resLoader.Dispose();
				}
				_instance.resLoader=null;
				
				_instance=null;
			}
			AssetsWeakMgr.DisposeClass();
		}
		
		
		/// <summary>
		/// Ticks both sub-loaders, then walks the audio queue; next is taken before the current
		/// node can be removed so the walk continues, and NotifyEnd runs before Dispose because
		/// Dispose clears the callback and clip.
		/// </summary>
		void Update() {
			if(uiLoader!=null) {
				uiLoader.Update();
			}
			if(this.resLoader!=null) {
				this.resLoader.Update();
			}
			LinkedListNode<LoadMsg> node=loadQueue.First;
			while(node!=null) {
				LinkedListNode<LoadMsg> next=node.Next;
				if(node.Value.CheckDone()==LoadStatus.END) {
					loadQueue.Remove(node);
					node.Value.NotifyEnd();
					node.Value.Dispose();
				}
				node=next;
			}
			float now=Time.time;
			if(clearResTm<now) {
				clearResTm=now+CLEAR_RES_INTERVAL;
			}
		}
		/// <summary>
		/// Reports true when outside resources are in use or the name is empty; otherwise asks
		/// resLoader with the name lowercased.
		/// </summary>
		public bool CheckAssetInLocal(string assetBundleName) {
			if(AppConfig.useOutsideResource) {
				return true;
			}
			if(string.IsNullOrEmpty(assetBundleName)) {
				return true;
			}
			bool rtn=this.resLoader.CheckAssetInLocal(assetBundleName.ToLower());
			return rtn;
		}
		/// <summary>
		/// Keyed on the same useOutsideResource setting as CheckAssetInLocal, but asks the UI
		/// sub-loader.
		/// </summary>
		public bool CheckUIInLocal(string assetBundleName) {
			if(AppConfig.useOutsideResource) {
				return true;
			}
			if(string.IsNullOrEmpty(assetBundleName)) {
				return true;
			}
			return this.uiLoader.CheckAssetInLocal(assetBundleName.ToLower());
		}
		public VerData.ResPos GetResPos(string subName,string assetBundleName) {
			VerData.ResPos pos=VerMgr.Instance.GetResPos(subName,assetBundleName);
			return pos;
		}
		public string[] GetResDepends(string assetBundleName) {
			return this.resLoader.GetDepends(assetBundleName.ToLower());
		}
		public void SetMainUIAb(string ab) {
			curMainAb=ab;
		}
		/// <summary>
		/// Overwrites uidata.txt under the data path with one uiLoadAb entry per line.
		/// </summary>
		public void DumpUIAsset() {
			using(StreamWriter w=new StreamWriter(Application.dataPath+"/uidata.txt")) {
				foreach(string s in this.uiLoadAb) {
					w.WriteLine(s);
				}
			}
		}
		void AddUIAb(string assetBundleName) {
		}
		public string[] GetUIDepends(string assetBundleName) {
			return uiLoader.GetDepends(assetBundleName.ToLower());
		}
		/// <summary>
		/// XORs the array in place with the key repeated along it and returns the same array, so
		/// running it twice restores the input. With a key of length 3, byte 4 uses key character 4
		/// % 3 = 1.
		/// </summary>
		public static byte[] decodeRes(byte[] data) {
			if(data==null)
				return null;
			int klen=AssetLoader2.resEncryptKey.Length;
			for(int i=0;i<data.Length;i++) {
				int ki=i%klen;
				data[i]=(byte)(data[i]^resEncryptKey[ki]);
			}
			return data;
		}
	}
}
