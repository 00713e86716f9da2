/*
 * Caches sprites by atlas name and then by sprite name. Calling setAtlas again for a known atlas
 * merges the new sprites into it, and a sprite whose name is already present replaces the earlier
 * one. getAtlas returns null when either the atlas or the sprite is unknown. The constructor is
 * public, so a cache created directly does not share entries with Instance.
 */
using System.Collections.Generic;
using UnityEngine;
using mitevex.util;

namespace mitevex.res
{
    public class AtlasResMgr
    {
        private static AtlasResMgr _instance;
        private Dictionary<string, Dictionary<string, Sprite>> atlasDic = new Dictionary<string, Dictionary<string, Sprite>>();

        public AtlasResMgr()
        { }

        public static AtlasResMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AtlasResMgr();
                }
                return _instance;
            }
        }

        public void setAtlas(string atlasName, Sprite[] assets)
        {
            if (atlasDic.ContainsKey(atlasName))
            {
                LoggerHelper.Debug("atlasDic.ContainsKey(atlasName):"+atlasName);
            }
            else
            {
                if(atlasName.IndexOf("fabao")>-1)
                {
                    LoggerHelper.Debug("fabao");
                }
                atlasDic[atlasName] = new Dictionary<string, Sprite>();
            }
            Sprite sprite = null;
            for (int i = 0; i < assets.Length;i++ )
            {
                // Each sprite is keyed by its own name; within one array the last sprite with a
                // given name wins.
                sprite = assets[i] as Sprite;
                atlasDic[atlasName][sprite.name] = sprite;
            }
        }

        public Sprite getAtlas(string atlasName, string assetName)
        {
            if (atlasDic.ContainsKey(atlasName) && atlasDic[atlasName].ContainsKey(assetName))
            {
                return atlasDic[atlasName][assetName];
            }
            return null;
        }
    } 
}
