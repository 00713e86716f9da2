/*
 * Tracks loaded asset bundles through weak references, so a bundle is unloaded once nothing else
 * holds its assets. setMainAssets records each main asset under the "ui" or "res" group, with
 * sprites and atlas sprites kept in their own tables. It also registers the bundle's dependencies
 * as shared BundleAssets nodes, each with a per-group reference count. getMainAssets answers only
 * while the weak reference is still alive. A repeating timer calls checkGC, which first drops and
 * unloads collected main assets, lowering their dependencies' counts, and then unloads
 * dependencies that are collected or whose count is zero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using sw.Common;
using mitevex.res;
using sw.net;
using mitevex.util;
using mitevex.util.mini;
using System.Linq;
using sw.mini;
using sw.thread;
using sw.camera.file;
using mitevex.ui.view;
using DG.Tweening;
using LuaInterface;
using LuaFramework;
using scw.goods;

namespace mitevex.res
{
    public class AssetsWeakMgr
    {
        private static AssetsWeakMgr _instance;
        /// <summary>
        /// Maps a group ("ui" or "res") to bundle name to a weak reference on the main asset; for a
        /// sprite it holds the sprite's texture. InitData creates only these two groups, so any
        /// other group name throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, Dictionary<string, WeakReference>> assetsMap;
        /*精灵*/
        private Dictionary<string, Dictionary<string, WeakReference>> assetsSpriteMap;
        /*图集*/
        private Dictionary<string, WeakReference> atlasDic;
        /*所有的依赖对象*/
        private Dictionary<string, Dictionary<string,WeakReference>> dependenciesDic;
        /*主资源使用的依赖项有哪些*/
        private Dictionary<string, List<BundleAssets>> mainAssetDependences;
        /*loading界面的资源*/
        private UnityEngine.Object loadinguiAsset;
        /*检测GC是否正在进行中*/
        private bool isCheckGCIng;
        /*检测是否强制GC*/
        private bool _urgent = false;
        /*依赖资源被使用的计数*/
        private Dictionary<string, Dictionary<string, int>> dependenceReferenceAccount;
        /*存储一些永久化的GameObjectName*/
        private List<string> gameObjectNameLists;
        /// <summary>
        /// Passed to every UnloadAssetBundle call made by checkGCFun.
        /// </summary>
        public bool isUnloadLoadedAssets = true;
        /// <summary>
        /// Low-memory only: names of dynamic scene bundles that clearAllMainResAssetByHandle forces
        /// to be dropped; only the keys are read.
        /// </summary>
        private Dictionary<string, bool> dynamicSceneAssetBundleName = new Dictionary<string, bool>();

        private const string RES = "res";
        private const string UI = "ui";
        /*当前场景bundlename*/
        private string currentSceneAssetbundleName;
       
        /// <summary>
        /// Builds the tables and starts the periodic check. Devices reporting less than 1500 system
        /// memory get the 20000 interval instead of 60000. The timer keeps running until
        /// DisposeClass removes it.
        /// </summary>
        private AssetsWeakMgr()
        {
            InitData();
            if (InitConfig.systemMemorySize < 1500)
            {
                TimerManager2.AddTimer(20000, 20000, checkGCWrap);
            }
            else
            {
                TimerManager2.AddTimer(60000, 60000, checkGCWrap);
            }
        }
        public bool Urgent
        {
            get { return _urgent; }
            set { _urgent = value; }
        }
        /// <summary>
        /// Created on first access, and again after DisposeClass has cleared it; each creation
        /// registers a new timer.
        /// </summary>
        public static AssetsWeakMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AssetsWeakMgr();
                }
                return _instance; 
            }
        }

   
        /// <summary>
        /// 添加动态场景要清理的 bundle信息
        /// </summary>
        /// <param name="abname"></param>
        public void addDynamicSceneAssetBundleName(string abname)
        {
            // Recorded only on low-memory devices, the only case in which
            // clearAllMainResAssetByHandle reads the table; a name added twice is stored once.
            if (AppConfig.isLowMemroy)
            {
                dynamicSceneAssetBundleName[abname] = true;
            }
        }
        /// <summary>
        /// 延迟回收
        /// </summary>
        public void checkGCWrap()
        {
            // The timer can still fire after clearAllAssets has nulled the tables, and this return
            // skips that case.
            if (assetsMap == null)
            {
                return;
            }
            checkGC(false);
        }
        /// <summary>
        /// Only the "ui" and "res" groups are created, and assetsSpriteMap gets only "ui". The root
        /// name list is rebuilt with its two default roots.
        /// </summary>
        public void InitData()
        {
            isCheckGCIng = false;
            assetsMap = new Dictionary<string, Dictionary<string, WeakReference>>();
            assetsSpriteMap = new Dictionary<string, Dictionary<string, WeakReference>>();
            atlasDic = new Dictionary<string, WeakReference>();
            dependenciesDic = new Dictionary<string, Dictionary<string, WeakReference>>();
            mainAssetDependences = new Dictionary<string, List<BundleAssets>>();
            dependenceReferenceAccount = new Dictionary<string, Dictionary<string, int>>();
            assetsMap[UI] = new Dictionary<string, WeakReference>();
            assetsMap[RES] = new Dictionary<string, WeakReference>();
            assetsSpriteMap[UI] = new Dictionary<string, WeakReference>();
            dependenciesDic[UI] = new Dictionary<string, WeakReference>();
            dependenciesDic[RES] = new Dictionary<string, WeakReference>();
            dependenceReferenceAccount[UI] = new Dictionary<string, int>();
            dependenceReferenceAccount[RES] = new Dictionary<string, int>();
            currentSceneAssetbundleName = null;
            gameObjectNameLists = new List<string>();
            // FindInAnyScene searches under these roots to decide whether a main asset is still in
            // use.
            addGameObjectName("nodestroy");
            addGameObjectName("UIRoot");
        }

        public void addGameObjectName(string goName)
        {
            if (!gameObjectNameLists.Contains(goName)) 
            {
                gameObjectNameLists.Add(goName);
            }
        }

        /// <summary>
        /// Drops every table so the weak references and dependency nodes can be collected. Bundles
        /// that are already loaded are not unloaded here, and the timer and root name list are left
        /// in place.
        /// </summary>
        public void clearAllAssets() 
        {
            isCheckGCIng = false;
            assetsMap = null;
            assetsSpriteMap = null;
            atlasDic = null;
            dependenciesDic = null;
            mainAssetDependences = null;
            currentSceneAssetbundleName = null;
            dynamicSceneAssetBundleName = null;
            dependenceReferenceAccount = null;
        }

        /// <summary>
        /// Expects subName to be "ui" or "res" and bundleName to be non-null. The name is
        /// lower-cased before every lookup, so callers may pass any case.
        /// </summary>
        public void setMainAssets(string subName, string bundleName, UnityEngine.Object loadedAsset, string assetName,Type assetType)
        {
            if (subName == null) {
                return;
            }
            bundleName = bundleName.ToLower();
            // Any bundle path that contains "atlas/" is tracked per sprite in atlasDic and gets no
            // entry in assetsMap.
            if (bundleName.IndexOf("atlas/") >= 0) {
                setAtlas(bundleName, loadedAsset, assetName, assetType);
                return;
            }
            /*设置主资源*/
            if (assetType == typeof(UnityEngine.Sprite))
            {
                // Sprites are stored under "ui" whatever subName is, while assetsMap holds the
                // sprite's texture. checkGCFun looks only at assetsMap, so the texture's lifetime
                // decides when a sprite's bundle is unloaded.
                assetsSpriteMap[UI][bundleName] = new WeakReference(loadedAsset);
                loadedAsset = (loadedAsset as UnityEngine.Sprite).texture;
            }
            assetsMap[subName][bundleName] = new WeakReference(loadedAsset);
            /*提取依赖资源*/
            string[] targetDependecesArray = null;
            // Dependency lists come from the loader of the same group; a bundle the loader has no
            // entry for records no dependencies.
            if (subName.Equals(UI))
            {
                if (AssetLoader2.Instance.uiLoader.m_Dependencies.ContainsKey(bundleName))
                { 
                    targetDependecesArray = AssetLoader2.Instance.uiLoader.m_Dependencies[bundleName];
                }
            }
            else if (subName.Equals(RES))
            {
                if (AssetLoader2.Instance.resLoader.m_Dependencies.ContainsKey(bundleName))
                {
                    targetDependecesArray = AssetLoader2.Instance.resLoader.m_Dependencies[bundleName];
                }
            }
            /*判断某项有依赖关系*/
            if (targetDependecesArray != null)
            {
                string depencebundleName;
                
                // A node is reused while its weak reference is alive, so every main asset that
                // shares a dependency points at the same BundleAssets. A node is held strongly
                // only by the lists in mainAssetDependences.
                for (int i = 0; i < targetDependecesArray.Length; i++)
                {
                    depencebundleName = targetDependecesArray[i];
                    /*构建该次资源的依赖*/
                    if (!dependenciesDic[subName].ContainsKey(depencebundleName) ||  (!isWeakAssetAlive(dependenciesDic[subName][depencebundleName])))
                    {
                        dependenciesDic[subName][depencebundleName] = new WeakReference(new BundleAssets(subName, depencebundleName));
                    }
                }
                if (!mainAssetDependences.ContainsKey(bundleName))
                {
                    mainAssetDependences[bundleName] = new List<BundleAssets>();
                }
                // Each live dependency is appended to this main asset's list and its count is
                // raised by one. For example, two bundles that both depend on d leave d's count at
                // 2.
                for (int i = 0; i < targetDependecesArray.Length; i++)
                {
                    depencebundleName = targetDependecesArray[i];
                    if (isWeakAssetAlive(dependenciesDic[subName][depencebundleName]))
                    {
                        addDependencesAndplusRefereceCount(bundleName, subName, depencebundleName);
                    }
                }
            }
        }

        /// <summary>
        /// The list entry is the strong reference that keeps the dependency node alive. The count's
        /// key is created at 0 on first use and is never removed afterwards. The caller must create
        /// the main asset's list first.
        /// </summary>
        private void addDependencesAndplusRefereceCount(string mainBundleName, string subName, string depencebundleName) 
        {
            /*增加主资源的依赖关系*/
            mainAssetDependences[mainBundleName].Add((BundleAssets)dependenciesDic[subName][depencebundleName].Target);
            /*依赖增加计数*/
            if (!dependenceReferenceAccount[subName].ContainsKey(depencebundleName)) {
                dependenceReferenceAccount[subName][depencebundleName] = 0;
            }
            dependenceReferenceAccount[subName][depencebundleName]++;
        }

        /// <summary>
        /// Walks the same list that addDependencesAndplusRefereceCount filled and lowers each count
        /// once per entry, so additions and removals balance. A main name with no list is ignored.
        /// Removing the list drops its strong references to the nodes.
        /// </summary>
        private void removeDependencesAndminusRefereceCount(string mainBundleName)
        {
            /*减少主资源的依赖关系*/
            if (mainAssetDependences.ContainsKey(mainBundleName))
            {
                List<BundleAssets> bundleList = mainAssetDependences[mainBundleName];
                string bsubName;
                string bbundleName;
                for (int s = 0; s < bundleList.Count; s++) 
                {
                    bsubName = bundleList[s].subName;
                    bbundleName = bundleList[s].bundleName;
                    // A count can go below zero here if clearDependenceReferenceAccount has reset
                    // it earlier; isDependenceReferenceAccountZero treats that as zero.
                    dependenceReferenceAccount[bsubName][bbundleName]--;
                }
                mainAssetDependences.Remove(mainBundleName);
            }
        }

        /// <summary>
        /// Tracks one scene at a time. Switching to a different name first releases the previous
        /// scene's counts, then records the new scene's "res" dependencies the same way
        /// setMainAssets does. Unless the scene name also has an assetsMap entry, only the next
        /// switch releases this list.
        /// </summary>
        public void setCurrentSceneDependeces(string bundleName)
        {
            if ((currentSceneAssetbundleName != null) && (!string.Equals(bundleName, currentSceneAssetbundleName)))
            {
                removeDependencesAndminusRefereceCount(currentSceneAssetbundleName);
            }
            currentSceneAssetbundleName = bundleName;
            string subName = RES;
            string[] targetDependecesArray = null;
            if (AssetLoader2.Instance.resLoader.m_Dependencies.ContainsKey(bundleName))
            {
                targetDependecesArray = AssetLoader2.Instance.resLoader.m_Dependencies[bundleName];
            }
            if (targetDependecesArray != null)
            {
                string depencebundleName;
                for (int i = 0; i < targetDependecesArray.Length; i++)
                {
                    depencebundleName = targetDependecesArray[i];
                    /*构建该次资源的依赖*/
                    if (!dependenciesDic[subName].ContainsKey(depencebundleName) || (!isWeakAssetAlive(dependenciesDic[subName][depencebundleName])))
                    {
                        dependenciesDic[subName][depencebundleName] = new WeakReference(new BundleAssets(subName, depencebundleName));
                    }
                }
                if (!mainAssetDependences.ContainsKey(bundleName))
                {
                    mainAssetDependences[bundleName] = new List<BundleAssets>();
                }
                for (int i = 0; i < targetDependecesArray.Length; i++)
                {
                    depencebundleName = targetDependecesArray[i];
                    if (isWeakAssetAlive(dependenciesDic[subName][depencebundleName]))
                    {
                        addDependencesAndplusRefereceCount(bundleName, subName, depencebundleName);
                    }
                }
            }
        }

         /// <summary>
         /// Removes the timer before dropping the tables; the next Instance access builds a fresh
         /// manager.
         /// </summary>
         public static void DisposeClass() {
            if (_instance != null)
            {
                TimerManager2.DelTimer(_instance.checkGCWrap);
                _instance.clearAllAssets();
                _instance = null;
            }
        } 

        /// <summary>
        /// 设置主资源引用为空
        /// </summary>
        /// <param name="subName"></param>
        /// <param name="bundleName"></param>
        public void setMainAssetsToNullByHandle(string subName, string bundleName)
        {
            // A weak reference to null counts as dead. The next checkGCFun pass therefore removes
            // the entry, unloads the bundle unless it is also a live dependency, and releases its
            // dependency counts.
            assetsMap[subName][bundleName] = new WeakReference(null);
        }
        /// <summary>
        /// Res内存清理更加彻底(强制清理)
        /// </summary>
        public void clearAllMainResAssetByHandle()
        {
            // Acts only on low-memory devices. Dynamic scene bundles are marked dead
            // unconditionally, then every other live "res" main asset is checked against the scene
            // roots.
            if (AppConfig.isLowMemroy)
            {
                //Res动态场景清理
                foreach (KeyValuePair<string, bool> kv in dynamicSceneAssetBundleName)
                {
                    assetsMap[RES][kv.Key] = new WeakReference(null);
                }
                dynamicSceneAssetBundleName.Clear();
                clearUnusedMainAssetByHandle(RES);
            }
        }
        
        /// <summary>
        /// Iterates over a snapshot because entries are replaced during the loop. Only entries
        /// whose target is a GameObject are examined; textures and other assets are left alone. An
        /// entry whose name is found under no root is marked dead and its counts are released at
        /// once, while unloading waits for checkGCFun.
        /// </summary>
        private void clearUnusedMainAssetByHandle(string assetType) {
            string name = null;
            KeyValuePair<string, WeakReference>[] assets1 = assetsMap[assetType].ToArray();
            for (int i = 0; i < assets1.Length; i++)
            {
                if (isWeakAssetAlive(assets1[i].Value))
                {
                    string key = assets1[i].Key;
                    name = null;
                    GameObject go = assetsMap[assetType][key].Target as GameObject;
                    if (null != go)
                    {
                        name = go.name;
                        mitevex.util.LoggerHelper.Debug("memory-assetname:clearUnusedMainAssetByHandle：" + assetType+" "+name);
                    }
                    if (name != null)
                    {
                        if (null == FindInAnyScene(name))
                        {
                            //主资源和依赖资源都设置为空
                            assetsMap[assetType][key] = new WeakReference(null);
                            removeDependencesAndminusRefereceCount(key);
                        }
                        else
                        {
                            mitevex.util.LoggerHelper.Debug("memory-assetname-findGameObject：" + name);
                        }
                    }
                    
                }   
            }
        }

        /// <summary>
        /// Searches the roots in list order and stops at the first root that has a match.
        /// </summary>
        private GameObject FindInAnyScene(string objectName)
        {
            GameObject go = null;
            foreach (string str in gameObjectNameLists)
            {
                go = findInObject(str, objectName);
                if (go != null)
                {
                    break;
                }
            }
            return go;
        }

        private GameObject findInObject(string parentName, string objectName)
        {
            GameObject go = null;
            string cloneName = objectName + "(Clone)";
            // The root itself and inactive children are included. A name matches exactly or with
            // the "(Clone)" suffix, and the last match in traversal order wins. Each root must
            // exist and be active, because GameObject.Find returns only active objects and its
            // result is used directly.
            Transform[] transList = GameObject.Find(parentName).GetComponentsInChildren<Transform>(true);
            foreach (Transform tran in transList)
            {
                if (string.Equals(tran.gameObject.name, objectName) || string.Equals(tran.gameObject.name, cloneName))
                {
                    go = tran.gameObject;
                }
            }
            return go;
        }

        /// <summary>
        /// Returns null when the group is null, the name was never recorded, or the asset has been
        /// collected. Sprites come from assetsSpriteMap whichever group is passed, and atlas
        /// bundles are looked up by atlas name plus "_" plus asset name.
        /// </summary>
        public UnityEngine.Object getMainAssets(string subName, string bundleName, string assetName,Type assetType)
        {
            if (subName == null) {
                return null;
            }
            bundleName = bundleName.ToLower();
            if (bundleName.IndexOf("atlas/")>=0) {
                UnityEngine.Object atlasMainAsset = getAtlas(bundleName, assetName);
                return atlasMainAsset;
            }
            WeakReference targetClass = null;
            bool isContains;
            if (assetType == typeof(Sprite))
            {
                isContains = assetsSpriteMap[UI].TryGetValue(bundleName, out targetClass);
            }
            else
            {
                isContains = assetsMap[subName].TryGetValue(bundleName, out targetClass);
            }
            /*主资源是否存在且是有存活值*/
            if (isContains && isWeakAssetAlive(targetClass))
            {
                return targetClass.Target as UnityEngine.Object;
            }
            return null;
        }

        /// <summary>
        /// 提供了是否强制GC的控制权
        /// </summary>
        /// <param name="urgent"></param>
        public void checkGC(bool urgent = false)
        {
            // Urgent is stored even while a pass is already running; in that case no second pass
            // starts.
            Urgent = urgent;
            if (!isCheckGCIng)
            {
                checkGCFun(urgent);
            }
        }

        /// <summary>
        /// Runs synchronously, with isCheckGCIng set for its duration, so a checkGC reached during
        /// the pass does nothing.
        /// </summary>
        private void checkGCFun(bool urgent = false)
        {
            isCheckGCIng = true;
            if (AppConfig.isLowMemroy)
            {
                // On low-memory devices, this collects the managed heap, lets Lua release its
                // references, and collects again so objects Lua let go of are also freed. It then
                // starts Resources.UnloadUnusedAssets without waiting for it. The weak references
                // checked below reflect these collections.
                GC.Collect();
                //luaGC
                if (LuaFramework.LuaManager.Instance != null)
                {
                    LuaFramework.LuaManager.Instance.LuaGC();
                }
                GC.Collect();
                AsyncOperation op = Resources.UnloadUnusedAssets();
            }
            /*优先释放主资源*/
            KeyValuePair<string, WeakReference>[] assets = assetsMap[UI].ToArray();
            string key;
            for (int i = 0; i < assets.Length; i++)
            {
                if (!isWeakAssetAlive(assets[i].Value))
                {
                    key = assets[i].Key;
                    // A bundle that is also a live dependency is removed from the table but not
                    // unloaded.
                    if (!(dependenciesDic[UI].ContainsKey(key) && isWeakAssetAlive(dependenciesDic[UI][key])))
                    {
                        AssetLoader2.Instance.uiLoader.UnloadAssetBundle(key, isUnloadLoadedAssets);
                    }
                    assetsMap[UI].Remove(key);
                    removeDependencesAndminusRefereceCount(key);
                }
            }
           KeyValuePair<string, WeakReference>[] assets1 = assetsMap[RES].ToArray();
            for (int i = 0; i < assets1.Length; i++)
            {
                if (!isWeakAssetAlive(assets1[i].Value))
                {
                    key = assets1[i].Key;
                    if (!(dependenciesDic[RES].ContainsKey(key) && isWeakAssetAlive(dependenciesDic[RES][key])))
                    {
                        AssetLoader2.Instance.resLoader.UnloadAssetBundle(key, isUnloadLoadedAssets);
                    }
                    assetsMap[RES].Remove(key);
                    removeDependencesAndminusRefereceCount(key);
                }
            }
            // There is one atlas entry per sprite. A dead one only releases its hold on the atlas
            // bundle, which the dependency loop unloads once no recorded sprite of that atlas
            // remains.
            KeyValuePair<string, WeakReference>[] atlasAssets = atlasDic.ToArray();
            string atlasKey = null;
            for (int i = 0; i < atlasAssets.Length; i++)
            {
                if (!isWeakAssetAlive(atlasAssets[i].Value))
                {
                    atlasKey = atlasAssets[i].Key;
                    atlasDic.Remove(atlasKey);
                    removeDependencesAndminusRefereceCount(atlasKey);
                }
            }
            /*最后释放依赖资源*/
            KeyValuePair<string, WeakReference>[] uidependentes = dependenciesDic[UI].ToArray();
            // The || stops at a dead node, so Target is cast only when the node is alive. A node
            // is cleared when it has been collected or its count is zero or below. Its bundle is
            // then unloaded unless the same name is also a live main asset.
            for (int i = 0; i < uidependentes.Length; i++) 
            {
                if (!isWeakAssetAlive(uidependentes[i].Value) || isDependenceReferenceAccountZero(UI, (uidependentes[i].Value.Target as BundleAssets).bundleName))
                {
                    key = uidependentes[i].Key;
                    clearDependenceReferenceAccount(UI, key);
                    if (!(assetsMap[UI].ContainsKey(key) && isWeakAssetAlive(assetsMap[UI][key])))
                    {
                        AssetLoader2.Instance.uiLoader.UnloadAssetBundle(key, isUnloadLoadedAssets);
                    }
                }
            }
            KeyValuePair<string, WeakReference>[] dependentes = dependenciesDic[RES].ToArray();
            for (int i = 0; i < dependentes.Length; i++)
            {
                if (!isWeakAssetAlive(dependentes[i].Value) || isDependenceReferenceAccountZero(RES, (dependentes[i].Value.Target as BundleAssets).bundleName))
                {
                    key = dependentes[i].Key;
                    clearDependenceReferenceAccount(RES, key);
                    if (!(assetsMap[RES].ContainsKey(key) && isWeakAssetAlive(assetsMap[RES][key])))
                    {
                        AssetLoader2.Instance.resLoader.UnloadAssetBundle(key, isUnloadLoadedAssets);
                    }
                }
            }
            isCheckGCIng = false;
        }

		/// <summary>
		/// Sets the count to 0 instead of removing it, so removeDependencesAndminusRefereceCount
		/// can still decrement it. The node is dropped, and the next registration of this
		/// dependency creates a new one.
		/// </summary>
		private void clearDependenceReferenceAccount(string subName, string bundleName)
        {
            if (dependenceReferenceAccount[subName].ContainsKey(bundleName))
            {
                dependenceReferenceAccount[subName][bundleName] = 0;
            }
            dependenciesDic[subName].Remove(bundleName);
        }

        /// <summary>
        /// A missing key, zero and a negative count all read as zero; only a positive count keeps
        /// the dependency.
        /// </summary>
        private bool isDependenceReferenceAccountZero(string subName, string bundleName) 
        {
            if (dependenceReferenceAccount[subName].ContainsKey(bundleName))
            {
                if (dependenceReferenceAccount[subName][bundleName] == 0)
                {
                    return true;
                }
                else if(dependenceReferenceAccount[subName][bundleName] > 0)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// The key joins atlas and sprite names: "atlas/icons" and "gold" give "atlas/icons_gold".
        /// Each sprite adds one to the atlas bundle's "ui" count, so the atlas stays until every
        /// recorded sprite has been collected.
        /// </summary>
        private void setAtlas(string atlasName, UnityEngine.Object loadedAsset, string assetName, Type assetType)
        {
            string key = atlasName + "_" + assetName;
            atlasDic[key] = new WeakReference(loadedAsset);
            /*ui dependen atlas*/
            if (!dependenciesDic[UI].ContainsKey(atlasName) || (!isWeakAssetAlive(dependenciesDic[UI][atlasName])))
            {
                dependenciesDic[UI][atlasName] = new WeakReference(new BundleAssets(UI, atlasName));
            }
            if (!mainAssetDependences.ContainsKey(key))
            {
                mainAssetDependences[key] = new List<BundleAssets>();
            }
            /*atlas dependen ui*/
            addDependencesAndplusRefereceCount(key, UI, atlasName);
        }
        

        /// <summary>
        /// Uses the same key as setAtlas and returns null when the sprite was never recorded or has
        /// been collected.
        /// </summary>
        private UnityEngine.Object getAtlas(string atlasName, string assetName) {
            WeakReference targetAtlasClass = null;
            string atlasKey = atlasName + "_" + assetName;
            if (atlasDic.ContainsKey(atlasKey))
            {
                if (atlasDic.TryGetValue(atlasKey, out targetAtlasClass) && isWeakAssetAlive(targetAtlasClass))
                {
                    return (targetAtlasClass.Target as UnityEngine.Object);
                }
            }
            return null;
        }

        /// <summary>
        /// Target is compared as a plain object, so a destroyed Unity object counts as alive until
        /// the garbage collector reclaims it. A reference created with null is always dead. The
        /// argument itself must not be null.
        /// </summary>
        private bool isWeakAssetAlive(WeakReference target) 
        { 
            if (target.Target == null) {
                return false;
            } 
            return target.IsAlive;
        }
    }
    
    /// <summary>
    /// Identifies a dependency bundle by group and name; the weak references in dependenciesDic
    /// track the identity of these instances.
    /// </summary>
    class BundleAssets {
        public string subName;
        public string bundleName;

        public BundleAssets(string psubName, string pbundleName) 
        {
            subName = psubName;
            bundleName = pbundleName;
        }
    }
}
