/*
 * Per-bundle load work that the owning SubAssetLoader, held in loader, polls through Update until
 * it returns false. AddCallback queues an asset request and returns its id, and RemoveCallBack
 * cancels one. The full asset variant waits until the bundle is local or has failed, then starts
 * one asynchronous load per queued asset. It hands each finished asset to its callback after
 * registering it with AssetsWeakMgr. On a bundle error, every queued callback receives null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace mitevex.res
{
    /// <summary>
    /// One bundle's pending work in a SubAssetLoader; Update returns false when it is done.
    /// </summary>
    internal abstract class AssetBundleLoadOperation
    {
        /// <summary>
        /// One queued request; req stays null until Update starts its asynchronous load.
        /// </summary>
        protected class LoadItem
        {
            public double id;
            public LoadAssetCallback callback;
            public string assetName;
            public Type type;
            public object[] param;
            public AssetBundleRequest req;
        }

        // 0 and -1 already mean "no id" to callers.
        private static double nextCallbackId = 0;

        public SubAssetLoader loader;
        protected string assetBundleName;
        protected List<LoadItem> items = new List<LoadItem>();

        public abstract bool Update();

        public string GetAssetBundleName()
        {
            return assetBundleName;
        }

        /// <summary>
        /// Ids come from one static counter shared by every operation, so they are unique across
        /// bundles; the first is 1.
        /// </summary>
        public double AddCallback(LoadAssetCallback cb, string assetName, Type type, object[] param)
        {
            LoadItem item = new LoadItem();
            item.id = ++nextCallbackId;
            item.callback = cb;
            item.assetName = assetName;
            item.type = type;
            item.param = param;
            items.Add(item);
            return item.id;
        }

        /// <summary>
        /// An already started load is ended through the loader before the item is dropped; only the
        /// first match is removed and an unknown id is ignored.
        /// </summary>
        public void RemoveCallBack(double id)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].id == id)
                {
                    if (items[i].req != null)
                    {
                        loader.AsyncLoadEnd(items[i].req);
                    }
                    items.RemoveAt(i);
                    return;
                }
            }
        }
    }

    internal abstract class AssetBundleLoadAssetOperation : AssetBundleLoadOperation
    {
    }

    internal class AssetBundleLoadAssetOperationFull : AssetBundleLoadAssetOperation
    {
        private string subName;

        public AssetBundleLoadAssetOperationFull(string bundleName, string subName)
        {
            this.assetBundleName = bundleName;
            this.subName = subName;
        }

        public override bool Update()
        {
            // A bundle still being downloaded must not be loaded from its remote url; one that failed is reported.
            if (!loader.CheckAssetInLocal(assetBundleName) && !loader.m_DownloadingErrors.ContainsKey(assetBundleName))
            {
                return true;
            }
            string error;
            LoadedAssetBundle ab = loader.GetLoadedAssetBundle(assetBundleName, out error);
            if (!string.IsNullOrEmpty(error))
            {
                // Items are copied and cleared before any callback runs, so a callback that adds
                // or removes items does not disturb this loop.
                List<LoadItem> failed = new List<LoadItem>(items);
                items.Clear();
                for (int i = 0; i < failed.Count; i++)
                {
                    failed[i].callback(null, failed[i].param);
                }
                return false;
            }
            if (ab == null)
            {
                return true;
            }
            int j = 0;
            // j advances only past items still loading; a finished item is removed at j and the
            // next one slides into that slot. A request that could not be started stays null and
            // is tried again on the next Update.
            while (j < items.Count)
            {
                LoadItem item = items[j];
                if (item.req == null)
                {
                    item.req = loader.RequestAsyncLoad(ab.m_AssetBundle, item.assetName, item.type);
                }
                if (item.req == null || !item.req.isDone)
                {
                    j++;
                    continue;
                }
                UnityEngine.Object asset = item.req.asset;
                if (asset != null)
                {
                    AssetsWeakMgr.Instance.setMainAssets(subName, assetBundleName, asset, item.assetName, item.type);
                }
                // The item leaves the list before its callback runs, so a RemoveCallBack for it
                // from inside the callback finds nothing.
                loader.AsyncLoadEnd(item.req);
                items.RemoveAt(j);
                item.callback(asset, item.param);
            }
            return items.Count > 0;
        }
    }
}
