/*
 * Holds item and effect identifier constants, plus small UI helpers on a GameSingle singleton.
 * Each loader lowercases the given name and builds a bundle path from it under the prefab folder
 * with a .unity3d extension. It then asks AssetLoader2 for the asset of the same name:
 * GetLanguagePre goes through LoadUI and GetLanguageObject through LoadAssetSync. Either one
 * returns null when nothing loads. setActivite calls SetActive only when the active state actually
 * changes.
 */
using UnityEngine;
using mitevex.game.logic;
using System;
using mitevex.util;
using sw.net;
using mitevex.game;
using sw.animation;
using sw.type;
using mitevex.ui;
using mitevex.res;
using mitevex.game.inst;
using MessageBoxType = sw.type.MessageBoxType;

public class UITools : GameSingle<UITools>
{

    public const string itemPackage = "package_item";

    // 经验道具
    public const string EXP_ITEM_ID = "18010049";

    // 灵气道具
    public const string LINGQI_ITEM_ID = "18010050";

    // 法宝精华道具
    public const string FABAO_JINGHUA_ITEM_ID = "18010046";

    // 法宝精魄道具
    public const string FABAO_JINGPO_ITEM_ID = "18170014";

    // 灵魂碎片道具
    public const string SOUL_STONE_PIECE_ITEM_ID = "18999961";

    // 升阶文字
    public const string UI_TEXIAO_SHENGJI = "interface_shengji_UI";
    // 升阶文字销毁时间
    public const float UI_TEXIAO_SHENGJI_DESTROY_TIME = 3f;


    public GameObject GetListView(GameObject mSelf)
    {
        return GameObject.Find("ListView");
    }


    /// <summary>
    /// 加载预置
    /// </summary>
    /// <param name="pathName"></param>
    /// <returns></returns>
    public GameObject GetLanguagePre(string pathName)
    {
        // For pathName "MainPanel", the bundle path is "prefab/mainpanel.unity3d", while the asset
        // name keeps its original case.
        GameObject obj = AssetLoader2.Instance.LoadUI("prefab/" + pathName.ToLower() + ".unity3d", pathName, typeof(GameObject)) as GameObject;
        if (obj != null)
        {
            return obj;
        }
        return obj;
    }

    /// <summary>
    /// 加载物体
    /// </summary>
    /// <param name="pathName"></param>
    /// <returns></returns>
    public UnityEngine.Object GetLanguageObject(string pathName)
    {
        UnityEngine.Object obj = AssetLoader2.Instance.LoadAssetSync("prefab/" + pathName.ToLower() + ".unity3d", pathName, typeof(GameObject));
        if (obj != null)
        {
            return obj;
        }
        return obj;
    }

    /// <summary>
    ///  设置物体的显示和隐藏
    /// </summary>
    /// <param name="go"></param>
    /// <param name="bo"></param>
    public static void setActivite(GameObject go, bool bo)
    {
        // go must not be null, because reading activeSelf on a null reference throws.
        if (go.activeSelf != bo)
            go.SetActive(bo);
    }
}
