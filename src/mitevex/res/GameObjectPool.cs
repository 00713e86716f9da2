/*
 * Pools GameObjects per asset path so spawning reuses parked instances instead of loading again.
 * Spawn and SpawnUI take a parked instance, instantiate from a cached prefab, or start one
 * asynchronous load per path and queue the callers in pendingLoad. onLoad caches the prefab, and
 * NotifySpawn moves the waiting callers into nextlist, which a timer drains one item per tick
 * through nextLoadItem. Despawn parks instances under a hidden root up to a cap and records when
 * they were parked, and distoryAll destroys the expired ones. idMaps ties each instance to its
 * path, and switching pauses queued spawns from a map change until scene.all.ready.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using mitevex.game;
using mitevex.manager;
using mitevex.ui.view;
using mitevex.util;

namespace mitevex.res
{
    /// <summary>
    /// A loaded prefab and the number of live instances made from it; the count goes up on
    /// instantiate and down when a pooled instance is destroyed.
    /// </summary>
    internal class ObjectPrefab
    {
        public UnityEngine.Object prefab = null;
        public int Count = 0;
    }
    public class GameObjectPool
    {
        /// <summary>
        /// Parked instances per path; the last one parked is handed out first.
        /// </summary>
        private Dictionary<string, List<GameObjectAndTime>> pools = new Dictionary<string, List<GameObjectAndTime>>();
        /// <summary>
        /// Loaded prefab per path, shared by every instance of that path.
        /// </summary>
        private Dictionary<string, ObjectPrefab> prefabs = new Dictionary<string, ObjectPrefab>();
        private GameObject root;
        /// <summary>
        /// A key here means a load for that path is in flight; later callers are appended instead
        /// of starting another load.
        /// </summary>
        private Dictionary<string, List<LoadingItem>> pendingLoad = new Dictionary<string, List<LoadingItem>>();
        /// <summary>
        /// Instance id to path; Despawn uses it to find the pool, and objects missing from it are
        /// destroyed instead of pooled.
        /// </summary>
        private Dictionary<int, string> idMaps = new Dictionary<int, string>();
        /// <summary>
        /// Despawn still parks when a list holds 15, so up to 16 instances can be parked per path.
        /// </summary>
        private int catchNum = 15;
        private string _poolName = null;
        /// <summary>
        /// Seconds a parked instance may stay before being destroyed; the constructor always
        /// overwrites this initial value.
        /// </summary>
        private float _deletTime = 300.0f;
        private double _tryDestroyPrefabIndex;
        private double _distoryAllIndex;
        private double _onAllReadyImdex;
        /// <summary>
        /// Set by map.enter.begin and clearALl, cleared by scene.all.ready; while set, queued
        /// spawns and the expiry pass do nothing.
        /// </summary>
        private bool switching = false;
        private struct LoadingItem
        {
            public OnSpawned cb;
            public object[] param;
        }

        /// <summary>
        /// A queued caller paired with the prefab its load produced, which may be null.
        /// </summary>
        private struct NextModel
        {
            public LoadingItem loaditem;
            public ObjectPrefab prefab;
            public string path;
        }

        private List<NextModel> nextlist = new List<NextModel>();

        public delegate void OnSpawned(GameObject go, object[] param);


        /// <summary>
        /// The root sits far from the scene, survives scene loads and is inactive, so anything
        /// parked under it is hidden. Listener ids are kept so clearALl can remove them.
        /// </summary>
        public GameObjectPool(string poolName = "poolroot_go_pool",float deletTime = 100f, int MaxShow = -1)
        {
            root = new GameObject(poolName);
            _poolName = poolName;
            root.transform.position = new Vector3(999999, 9999999, 999999);
            GameObject.DontDestroyOnLoad(root);
            root.SetActive(false);
            _deletTime = deletTime;
            TimerManager2.AddTimer(0, 50, nextLoadItem);
            _distoryAllIndex = EventDispatcher.AddEventListener ("GameObjectPool", distoryAll);
            _tryDestroyPrefabIndex = EventDispatcher.AddEventListener ("map.enter.begin", tryDestroyPrefab);
            _onAllReadyImdex = EventDispatcher.AddEventListener("scene.all.ready", onAllReady);
            EventDispatcher.AddEventListener ("gamepoolres", showallres);
        }

        /// <summary>
        /// Builds a text listing of each prefab's live count and each pool's parked count.
        /// </summary>
        void showallres(params object[] arg)
        {
            string ret = root.name + "\n ObjectPrefab:\n";
            foreach(var i in prefabs.Values)
            {
                ret += i.prefab.name + ":" + i.Count + "\n";
            }
            ret += "pools:\n";
            foreach(var i in pools)
            {
                ret += i.Key + ":" + i.Value.Count + "\n";
            }
        }

        /// <summary>
        /// Destroys the root along with its parked children and nulls the collections. Afterwards
        /// Despawn destroys objects directly and onLoad ignores results, since both check prefabs
        /// for null.
        /// </summary>
        public  void clearALl()
        {
            GameObject.Destroy(root);
            switching = true;
            pools.Clear();
            prefabs.Clear();
            idMaps.Clear();
            nextlist.Clear();
            pools = null;
            prefabs = null;
            idMaps = null;
            nextlist = null;
            mitevex.util.TimerManager2.DelTimer(nextLoadItem);
            EventDispatcher.RemoveEventListener("GameObjectPool", _distoryAllIndex);
            EventDispatcher.RemoveEventListener("map.enter.begin", _tryDestroyPrefabIndex);
            EventDispatcher.RemoveEventListener("scene.all.ready", _onAllReadyImdex);
        }

        void onAllReady(params object[] arg)
        {
            switching = false;
            mitevex.manager.SceneFxManager.Instance.ResetEffectCount();
        }
        /// <summary>
        /// On map.enter.begin, pauses spawning, purges expired parked instances of this pool and
        /// drops queued spawns, whose callbacks then never run.
        /// </summary>
        void tryDestroyPrefab(params object[] arg)
        {
            switching = true;
            this.distoryAll(new object[]{ _poolName });
            nextlist.Clear();
        }
        /// <summary>
        /// Acts only when arg[0] is this pool's name. For each path it destroys instances parked
        /// for at least _deletTime seconds, e.g. with _deletTime 100, pushTime 10 and time 115 the
        /// instance goes because 110 ≤ 115. A prefab is dropped once its path's list is empty and
        /// its live count is 0 or less.
        /// </summary>
        public  void distoryAll(params object[] arg)
        {
            string str = (string)arg[0];
            if (_poolName != str)
            {
                return;
            }
            float time = Time.time;
            string curassetBundleName = String.Empty;
            float fs = 0.1f;
            foreach (KeyValuePair<string, List<GameObjectAndTime>> list in pools)
            {

                curassetBundleName = string.Empty;
                for (int i = 0; i < list.Value.Count; i++)
                {
                    GameObjectAndTime gameObjectAndTime = list.Value[i];
                    if (gameObjectAndTime.pushTime + _deletTime <= time)
                    {
                        if (idMaps.ContainsKey(gameObjectAndTime.go.GetInstanceID()))
                        {
                            curassetBundleName = idMaps[gameObjectAndTime.go.GetInstanceID()];
                            idMaps.Remove(gameObjectAndTime.go.GetInstanceID());

                        }

                        ObjectPrefab prefab = null;
                        if (prefabs.ContainsKey(curassetBundleName))
                        {
                            prefab = prefabs[curassetBundleName];
                            prefab.Count--;
                        }
                        list.Value.RemoveAt(i);
                        GameObject.Destroy(gameObjectAndTime.go);
                        gameObjectAndTime.go = null;
                        // Steps back so the element that shifted into index i after RemoveAt is
                        // not skipped.
                        i--;
                    }
                }
                // curassetBundleName comes from the last instance destroyed in this list, so the
                // prefab check runs only when something expired and the list ended empty.
                if (curassetBundleName != string.Empty && list.Value.Count == 0)
                {
                    if (prefabs.ContainsKey(curassetBundleName) && prefabs[curassetBundleName].Count <= 0)
                    {
                        prefabs[curassetBundleName].prefab = null;
                        prefabs.Remove(curassetBundleName);
                    }
                }
            }
        }
        /// <summary>
        /// Same expiry pass as distoryAll, but it never drops prefabs and does nothing while
        /// switching.
        /// </summary>
        private void checkDistroyGameObject()
        {
            if (switching)
            {
                return;
            }
            float time = Time.time;
            string curassetBundleName = String.Empty;
            float fs = 0.1f;
            if (pools.Count == 0)
            {
                return;
            }
            foreach (KeyValuePair<string, List<GameObjectAndTime>> list in pools)
            {

                curassetBundleName = string.Empty;
                for (int i = 0; i < list.Value.Count; i++)
                {
                    GameObjectAndTime gameObjectAndTime = list.Value[i];
                    if (gameObjectAndTime.pushTime + _deletTime <= time)
                    {
                        if (idMaps.ContainsKey(gameObjectAndTime.go.GetInstanceID()))
                        {
                            curassetBundleName = idMaps[gameObjectAndTime.go.GetInstanceID()];
                            idMaps.Remove(gameObjectAndTime.go.GetInstanceID());

                        }

                        ObjectPrefab prefab = null;
                        if (prefabs.ContainsKey(curassetBundleName))
                        {
                            prefab = prefabs[curassetBundleName];
                            prefab.Count--;
                        }
                        list.Value.RemoveAt(i);

                        GameObject.Destroy(gameObjectAndTime.go);
                        gameObjectAndTime.go = null;
                        i--;
                    }
                }
            }

        }
        /// <summary>
        /// Moves every caller waiting on path into nextlist and clears the pending entry, so a
        /// later spawn for that path starts a fresh load if nothing got cached.
        /// </summary>
        private void NotifySpawn(string path, ObjectPrefab prefab)
        {
            List<LoadingItem> items;
            if (pendingLoad.TryGetValue(path, out items))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    nextlist.Add(new NextModel { path = path, loaditem = items[i], prefab = prefab });
                }
                pendingLoad.Remove(path);

            }

        }
        /// <summary>
        /// Handles one queued item per call, so a burst of waiting callers is instantiated over
        /// several timer ticks. A missing prefab gives the caller null.
        /// </summary>
        private void nextLoadItem()
        {
            if (switching)
            {
                return;
            }
            if (nextlist.Count == 0)
            {
                return;
            }
            NextModel next = nextlist[0];
            if (next.prefab == null || next.prefab.prefab == null)
            {
                nextlist.RemoveAt(0);
                next.loaditem.cb(null, next.loaditem.param);
                return;
            }

            // Same registration as in _Spawn: raise the live count, replace shaders, map the id to
            // its path, and attach PoolGameObject so disposal returns the object through
            // onDispose.
            GameObject go = GameObjectUtil.Instantiate(next.prefab.prefab);
            next.prefab.Count++;
            AssetLoader2.Instance.ReplaceShader(go);
            idMaps[go.GetInstanceID()] = next.path;
            PoolGameObject pool = go.AddComponent<PoolGameObject>();
            pool.disposeHandler = onDispose;
            next.loaditem.cb(go, next.loaditem.param);

            nextlist.RemoveAt(0);
        }

        /// <summary>
        /// Every disposal goes back through Despawn, whatever the destroy flag says.
        /// </summary>
        private void onDispose(PoolGameObject go, bool destroy)
        {
            Despawn(go.gameObject);
        }
        /// <summary>
        /// param[0] is the path _Spawn passed along. If a different prefab is already cached for
        /// the path, the new object is destroyed and the cached one kept, so all instances of a
        /// path share one prefab. A null result sends null to every waiting caller.
        /// </summary>
        private void onLoad(UnityEngine.Object o, object[] param)
        {
            if (prefabs == null)
            {
                return;
            }
            string path = param[0] as string;
            if (o == null)
            {
                this.NotifySpawn(path, null);
                return;
            }

            if (prefabs.ContainsKey(path) && prefabs[path].prefab != null && prefabs[path].prefab != o)
            {
                UnityEngine.Object.Destroy(o);
                o = prefabs[path].prefab;
            }
            else
            {
                if (!prefabs.ContainsKey(path))
                {
                    prefabs.Add(path, new ObjectPrefab());
                }
                prefabs[path].prefab = o;
            }
            NotifySpawn(path, prefabs[path]);


        }
        /// <summary>
        /// Objects without an idMaps entry are destroyed. Known ones are parked under the root with
        /// the current time, or destroyed when their list is over the cap. The idMaps entry is kept
        /// while parked so the expiry passes can find the path.
        /// </summary>
        public void Despawn(GameObject obj)
        {
            if (obj == null)
            {
                return;
            }
            if (prefabs == null)
            {
                GameObject.Destroy(obj);
                return;
            }

            string path;
            if (idMaps.TryGetValue(obj.GetInstanceID(), out path))
            {
                ObjectPrefab prefab = null;
                if (!prefabs.ContainsKey(path))
                {
                    LoggerHelper.Error("GameObjectPool Despawn no in prefabs    " + path);
                }
                else
                {
                    prefab = prefabs[path];
                }
                List<GameObjectAndTime> collection;
                if (!pools.TryGetValue(path, out collection))
                {
                    collection = new List<GameObjectAndTime>();
                    pools[path] = collection;
                }

                if (collection.Count > catchNum)
                {
                    GameObject.Destroy(obj);
                    if (prefab != null)
                    {
                        prefab.Count--;
                    }
                }
                else
                {

                    GameObjectAndTime ret;
                    ret.go = obj;
                    ret.pushTime = Time.time;
                    obj.transform.parent = root.transform;
                    collection.Add(ret);
                }
            }
            else
            {
                GameObject.Destroy(obj);
            }
        }
        /// <summary>
        /// Asynchronous loader signature; the callback gets the object plus the param array given
        /// here.
        /// </summary>
        delegate double DelegateLoadAsset(string assetBundleName,
        string assetName,
        Type type,
        LoadAssetCallback callback,
        params object[] param);

        delegate GameObject DelegateLoadAssetNow(string assetBundleName,
        string assetName,
        Type type);

        /// <summary>
        /// An oname of "0", "null" or empty calls back with null at once. Otherwise the lookup
        /// order is last parked instance, then cached prefab, then a load. Only the first caller
        /// for a path triggers loadAsset, and the callback may run before this returns or on a
        /// later timer tick.
        /// </summary>
        void _Spawn(string path, string oname, OnSpawned cb, DelegateLoadAsset loadAsset, params object[] param)
        {
            if (oname == "0" || oname == "null" || oname == String.Empty)
            {
                cb(null,param);
                return;
            }
            if (loadAsset == null)
            {
                return;
            }
            GameObject ret = null;
            List<GameObjectAndTime> collection;
            if (pools.TryGetValue(path, out collection))
            {
                if (collection.Count > 0)
                {
                    ret = collection[collection.Count - 1].go;
                    collection.RemoveAt(collection.Count - 1);
                }
            }
            if (ret == null)
            {
                ObjectPrefab prefab;
                if (prefabs.TryGetValue(path, out prefab) && prefab != null)
                {
                    GameObject go = GameObjectUtil.Instantiate(prefab.prefab);
                    prefab.Count++;
                    AssetLoader2.Instance.ReplaceShader(go);
                    idMaps[go.GetInstanceID()] = path;
                    PoolGameObject pool = go.AddComponent<PoolGameObject>();
                    pool.disposeHandler = onDispose;
                    cb(go,param);
                }
                else
                {
                    List<LoadingItem> prefabLoading;
                    pendingLoad.TryGetValue(path, out prefabLoading);
                    if (prefabLoading == null)
                    {
                        prefabLoading = new List<LoadingItem>();
                        pendingLoad[path] = prefabLoading;
                        prefabLoading.Add(new LoadingItem { cb = cb, param = param });
                        loadAsset(path, oname, typeof(GameObject), new LoadAssetCallback(onLoad), new object[] { path });
                    }
                    else
                    {
                        prefabLoading.Add(new LoadingItem { cb = cb, param = param });
                    }
                }

            }
            else
            {
                // A reused instance is mapped to its path again so it can be pooled when
                // despawned.
                idMaps[ret.GetInstanceID()] = path;
                if (!ret.activeSelf)
                {
                    ret.SetActive(true);
                }
                cb(ret,param);
            }
        }
        public  void Spawn(string path, string oname, OnSpawned cb, params object[] param)
        {
            // General assets are loaded through AssetLoader2.LoadAsset.
            _Spawn(path, oname, cb, AssetLoader2.Instance.LoadAsset,param);

        }
        //UI专用 2016.5.14
        public void SpawnUI(string path, string oname, OnSpawned cb, params object[] param)
        {
            // Same flow as Spawn, with UI assets loaded asynchronously by LoadUIAsync.
            _Spawn(path, oname, cb, AssetLoader2.Instance.LoadUIAsync,param);
        }

        /// <summary>
        /// 要求立即得不到返回的 数值
        /// </summary>
        public GameObject SpawnUINow(string path, string oname)
        {
            // Synchronous overload: the object comes back from the call instead of through a
            // callback.
            return _Spawn(path, oname, AssetLoader2.Instance.LoadUI);
        }

        /// <summary>
        /// Same lookup order as the asynchronous _Spawn. When nothing is cached it returns the
        /// loader's result directly, with no idMaps entry, so Despawn later destroys it rather than
        /// pooling it.
        /// </summary>
        GameObject _Spawn(string path, string oname, DelegateLoadAssetNow loadAsset)
        {
            if (loadAsset == null)
            {
                return null;
            }
            GameObject ret = null;
            List<GameObjectAndTime> collection;
            if (pools.TryGetValue(path, out collection))
            {
                if (collection.Count > 0)
                {
                    ret = collection[collection.Count - 1].go;
                    collection.RemoveAt(collection.Count - 1);
                }
            }
            if (ret == null)
            {
                ObjectPrefab prefab;
                if (prefabs.TryGetValue(path, out prefab) && prefab != null)
                {
                    GameObject go = GameObjectUtil.Instantiate(prefab.prefab);
                    prefab.Count++;
                    AssetLoader2.Instance.ReplaceShader(go);
                    idMaps[go.GetInstanceID()] = path;
                    PoolGameObject pool = go.AddComponent<PoolGameObject>();
                    pool.disposeHandler = onDispose;
                    return go;
                }
                else
                {
                    // No prefab is cached here, so every later call for this path loads again
                    // until an asynchronous spawn caches one.
                    var o = loadAsset(path,oname,typeof(GameObject));
                    return o; //不用池子管理
                }

            }
            else
            {
                idMaps[ret.GetInstanceID()] = path;
            }
            return ret;
        }
    }
}
