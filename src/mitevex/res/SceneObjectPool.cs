/*
 * Objects are keyed by bundle and asset name joined with "|". Returned objects are parked under
 * one inactive root, and pool-made objects carry a ScenePoolObject that records their key and
 * parked state. Loaded prefabs are cached so later spawns need no load. ClearPool, ClearUIModel
 * and Dispose release parked objects and cached prefabs.
 */
using System.Collections.Generic;
using UnityEngine;
using mitevex.manager;

namespace mitevex.res
{
    /// <summary>
    /// Pools scene objects (models, effects) by bundle and asset. Spawn answers with an
    /// instance from the pool, a new instance of a loaded prefab, or, once the prefab has been
    /// loaded, through the callback; param[0] is the asset name and param[1] the spawn id.
    /// </summary>
    public class SceneObjectPool
    {
        /// <summary>
        /// go is null when the prefab failed to load.
        /// </summary>
        public delegate void OnSpawned(GameObject go, object[] param);

        private class PendingSpawn
        {
            public string key;
            public string assetName;
            public OnSpawned callback;
        }

        private static SceneObjectPool _instance;
        public static SceneObjectPool Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SceneObjectPool();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Inactive and kept across scene loads, so parked children stay hidden and survive scene
        /// changes.
        /// </summary>
        private GameObject root;
        /// <summary>
        /// Used as a stack: TakeFromPool takes the most recently parked object first.
        /// </summary>
        private Dictionary<string, List<GameObject>> pools = new Dictionary<string, List<GameObject>>();
        private Dictionary<string, UnityEngine.Object> prefabs = new Dictionary<string, UnityEngine.Object>();
        private Dictionary<double, PendingSpawn> pending = new Dictionary<double, PendingSpawn>();
        /// <summary>
        /// Keys with a LoadAsset in flight, so several spawns of one key before it arrives share a
        /// single load.
        /// </summary>
        private HashSet<string> loading = new HashSet<string>();
        /// <summary>
        /// Example: with nothing loaded, Spawn returns 1 and starts the load. A second Spawn before
        /// the load ends returns 2 without a new load, and OnLoaded later calls both back with ids
        /// 1 and 2. Once an instance is parked, a third Spawn takes it, calls back at once with -3
        /// and returns -3.
        /// </summary>
        private double spawnId = 0;

        private SceneObjectPool()
        {
            root = new GameObject("SceneObjectPool");
            GameObject.DontDestroyOnLoad(root);
            root.SetActive(false);
        }

        public double Spawn(string assetBundleName, string assetName, OnSpawned callback)
        {
            string key = assetBundleName + "|" + assetName;
            double id = ++spawnId;
            GameObject go = TakeFromPool(key);
            UnityEngine.Object prefab;
            if (go == null && prefabs.TryGetValue(key, out prefab) && prefab != null)
            {
                go = CreateInstance(key, prefab);
            }
            if (go != null)
            {
                // The callback runs before Spawn returns; the negative id tells the caller nothing
                // is pending for this spawn.
                callback(go, new object[] { assetName, -id });
                return -id;
            }
            PendingSpawn ps = new PendingSpawn();
            ps.key = key;
            ps.assetName = assetName;
            ps.callback = callback;
            pending[id] = ps;
            if (loading.Add(key))
            {
                // OnLoaded reads the key back as param[0].
                AssetLoader2.Instance.LoadAsset(assetBundleName, assetName, typeof(GameObject), OnLoaded, key);
            }
            return id;
        }

        private void OnLoaded(UnityEngine.Object obj, object[] param)
        {
            string key = (string)param[0];
            // Cleared first, so after a failed load the next Spawn of the key starts a new one.
            loading.Remove(key);
            if (obj != null)
            {
                prefabs[key] = obj;
            }
            // Ids are collected first because callbacks may call Spawn or RemoveSpawn, and
            // changing a Dictionary while enumerating it throws.
            List<double> ids = new List<double>();
            foreach (KeyValuePair<double, PendingSpawn> kv in pending)
            {
                if (kv.Value.key == key)
                {
                    ids.Add(kv.Key);
                }
            }
            for (int i = 0; i < ids.Count; i++)
            {
                PendingSpawn ps;
                // An earlier callback in this loop may already have removed this id through
                // RemoveSpawn.
                if (!pending.TryGetValue(ids[i], out ps))
                {
                    continue;
                }
                pending.Remove(ids[i]);
                GameObject go = null;
                if (obj != null)
                {
                    // A parked instance is preferred, since an earlier callback in this loop may
                    // have despawned one.
                    go = TakeFromPool(key);
                    if (go == null)
                    {
                        go = CreateInstance(key, obj);
                    }
                }
                ps.callback(go, new object[] { ps.assetName, ids[i] });
            }
        }

        private GameObject CreateInstance(string key, UnityEngine.Object prefab)
        {
            // Returns null when the asset is not a GameObject; the ScenePoolObject and poolKey set
            // below are what let Park take the object back.
            GameObject go = GameObject.Instantiate(prefab) as GameObject;
            if (go == null)
            {
                return null;
            }
            ScenePoolObject spo = go.GetComponent<ScenePoolObject>();
            if (spo == null)
            {
                spo = go.AddComponent<ScenePoolObject>();
            }
            spo.poolKey = key;
            spo.isDisposed = false;
            return go;
        }

        private GameObject TakeFromPool(string key)
        {
            List<GameObject> list;
            if (!pools.TryGetValue(key, out list))
            {
                return null;
            }
            while (list.Count > 0)
            {
                GameObject go = list[list.Count - 1];
                list.RemoveAt(list.Count - 1);
                // Destroyed objects compare equal to null and are dropped from the list while
                // searching.
                if (go != null)
                {
                    go.transform.SetParent(null, false);
                    go.SetActive(true);
                    go.GetComponent<ScenePoolObject>().isDisposed = false;
                    return go;
                }
            }
            return null;
        }

        /// <summary>
        /// Objects not made by this pool are destroyed instead of parked.
        /// </summary>
        public void Despawn(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            if (!Park(go))
            {
                GameObject.Destroy(go);
            }
        }

        /// <summary>
        /// Like Despawn, but an object not made by this pool is left untouched.
        /// </summary>
        public void DespawnNoDestroy(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            Park(go);
        }

        private bool Park(GameObject go)
        {
            ScenePoolObject spo = go.GetComponent<ScenePoolObject>();
            if (spo == null || string.IsNullOrEmpty(spo.poolKey))
            {
                return false;
            }
            // Parking again would add the same object to the list twice, so an already parked
            // object is simply reported as handled.
            if (spo.isDisposed)
            {
                return true;
            }
            // Checked before ClearState, which resets isEffect and noCount.
            if (spo.isEffect && !spo.noCount)
            {
                SceneFxManager.Instance.RemoveEffectCount();
            }
            spo.ClearState();
            spo.isDisposed = true;
            go.SetActive(false);
            go.transform.SetParent(root.transform, false);
            List<GameObject> list;
            if (!pools.TryGetValue(spo.poolKey, out list))
            {
                list = new List<GameObject>();
                pools[spo.poolKey] = list;
            }
            list.Add(go);
            return true;
        }

        /// <summary>
        /// Only drops the pending callback; the load carries on and still caches the prefab.
        /// Negative ids never match, since immediate spawns are not pending.
        /// </summary>
        public void RemoveSpawn(double id)
        {
            pending.Remove(id);
        }

        /// <summary>
        /// Destroys the parked objects and lets go of the prefabs, so their bundles can be
        /// unloaded.
        /// </summary>
        public void ClearPool()
        {
            // Pending spawns and loads in flight are kept, so a load that finishes later refills
            // prefabs.
            foreach (KeyValuePair<string, List<GameObject>> kv in pools)
            {
                for (int i = 0; i < kv.Value.Count; i++)
                {
                    if (kv.Value[i] != null)
                    {
                        GameObject.Destroy(kv.Value[i]);
                    }
                }
            }
            pools.Clear();
            prefabs.Clear();
        }

        /// <summary>
        /// Destroys the parked objects that were used as UI models (useType set).
        /// </summary>
        public void ClearUIModel()
        {
            foreach (KeyValuePair<string, List<GameObject>> kv in pools)
            {
                List<GameObject> list = kv.Value;
                // Walks backward so RemoveAt does not skip entries. useType is not reset by
                // ClearState, so it keeps the value from the object's last use.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (list[i] == null || list[i].GetComponent<ScenePoolObject>().useType != 0)
                    {
                        if (list[i] != null)
                        {
                            GameObject.Destroy(list[i]);
                        }
                        list.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// The next Instance access builds a fresh pool with a new root.
        /// </summary>
        public static void Dispose()
        {
            if (_instance != null)
            {
                _instance.ClearPool();
                _instance.pending.Clear();
                GameObject.Destroy(_instance.root);
                _instance = null;
            }
        }

        public static void DisposeByEnd()
        {
            Dispose();
        }
    }
}
