/*
 * Records which Lua-driven UI objects sit under which parent Lua-driven objects, keyed by Lua file
 * path, and keeps that map in a text file between runs. Awake publishes the component as Instance,
 * and Start loads earlier records from ZZTest/uideps/UIDepTemp.txt. AddRecordPrefab (from callers,
 * or from queued behaviours in Update) finds the nearest ancestor whose file name is not filtered
 * and files the child's path under it. OnDestroy writes the map back.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using SimpleFramework;

[DisallowMultipleComponent]
public class UIDepCollecter : MonoBehaviour
{
    //luaPath =》Dep LuaPath
    private Dictionary<string,List<string>> depsDic = new Dictionary<string, List<string>>();
    private string filePath;
    /// <summary>
    /// Bare file names (no folder, no ".lua") of container views skipped during the parent search,
    /// so a child is filed under the next owner further up.
    /// </summary>
    private List<string> fiterTName = new List<string>(){ "ScrollView_2", "ComSecondBackdropUIRed", "ComSecondBackdropUI", 
        "ComBackdropUIRed", "ComBackdropUI", "ComBackLeftdropUI",
    "ScrollView_1", "UIRightOptionsView" };

    public static UIDepCollecter Instance { get; set; }

    void Awake()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start () {
        Init();
    }

    public void AddRecordPrefab(LuaBehaviour luaBehaviour)
    {
        if (luaBehaviour == null)
            return;
        AddRecordPrefab2(luaBehaviour);
    }

    /// <summary>
    /// The parentLuaPath variable starts as the child's own path. With no parent found, that path
    /// becomes the key with no child, so the object is still listed. Example: 'ui/Bag.lua' under a
    /// ScrollView_1 under 'ui/Main.lua' gives key 'ui/Main.lua' with child 'ui/Bag.lua'.
    /// </summary>
    public void AddRecordPrefab2(LuaBehaviour luaBehaviour)
    {
        var parentLuaPath = luaBehaviour.luaFile;

        var parent = GetComponentInParent<LuaBehaviour>(luaBehaviour.transform, fiterTName);
        string parentPath;
        if (parent == null || luaBehaviour == parent)
        {
            parentPath = parentLuaPath;
            parentLuaPath = null;
        }
        else
        {
            parentPath = parent.luaFile;
        }

        AddRecordPrefab(parentPath, parentLuaPath);
    }

    #region Test ParentLuaBehaviour Record
    private List<LuaBehaviour> nextFrameList = new List<LuaBehaviour>();//add new obj list
    private List<LuaBehaviour> nextFrameTempList = new List<LuaBehaviour>();//记录新增加的临时表

    /// <summary>
    /// Queued behaviours are recorded before the temp list is moved in, so an entry added to
    /// nextFrameTempList is recorded one Update later; Contains keeps each behaviour queued once.
    /// </summary>
    private void Update()
    {
        if (nextFrameList != null && nextFrameList.Count>0)
        {
            for (int i = 0; i < nextFrameList.Count; i++)
            {
                AddRecordPrefab2(nextFrameList[i]);
            }

            nextFrameList.Clear();
        }

        if (nextFrameTempList!=null && nextFrameTempList.Count>0)
        {
            for (int i = 0; i < nextFrameTempList.Count; i++)
            {
                if (!nextFrameList.Contains(nextFrameTempList[i]))
                {
                    nextFrameList.Add(nextFrameTempList[i]);
                }
            }

            nextFrameTempList.Clear();
        }
    }
    #endregion

    /// <summary>
    /// Walks upward from trans.parent, so trans itself is never checked. If every LuaBehaviour
    /// ancestor is filtered, the walk reaches the root and returns the topmost filtered one; null
    /// comes back only when no ancestor has T.
    /// </summary>
    private T GetComponentInParent<T>(Transform trans,List<string> filterName) where T:Component
    {
        T component = null;
        if (trans == null)
            return component;

        var parent = trans.parent;
        while(parent!=null)
        {
            component = parent.GetComponent<T>();
            if (component != null)
            {
                var luaBehaviour = component as LuaBehaviour;
                var luaPath = luaBehaviour.luaFile;
                var names = luaPath.Split('/');
                // TrimEnd strips trailing '.', 'l', 'u' and 'a' characters, so
                // 'ui/ScrollView_1.lua' yields 'ScrollView_1'.
                luaPath = names[names.Length - 1].TrimEnd(".lua".ToCharArray());

                if (!filterName.Contains(luaPath))
                {
                    Debug.LogWarning("filterName:" + luaPath);
                    break;
                }
                else
                {
                    Debug.LogWarning("exclude filterName:" + luaPath);
                }
            }

            parent = parent.parent;
        }

        return component;
    }

    /// <summary>
    /// Adds the key if absent and appends luaPath only when non-null and not yet listed, so
    /// repeated calls change nothing; a null parentLuaPath makes the Dictionary throw
    /// ArgumentNullException.
    /// </summary>
    public void AddRecordPrefab(string parentLuaPath, string luaPath)
    {
        if (depsDic == null)
            depsDic = new Dictionary<string, List<string>>();

        List<string> lp;
        if (depsDic.TryGetValue(parentLuaPath, out lp))
        {
            if (luaPath != null && !lp.Contains(luaPath))
                lp.Add(luaPath);
        }
        else
        {
            lp = new List<string>();
            if (luaPath != null)
                lp.Add(luaPath);
            depsDic.Add(parentLuaPath, lp);
        }
    }

    private void OnApplicationQuit()
    {
    }

    private void OnDestroy()
    {
        Save();
    }

    /// <summary>
    /// Each key becomes a '*key' line followed by one tab-prefixed line per child, the same layout
    /// Init parses.
    /// </summary>
    private void Save()
    {
        if (!System.IO.File.Exists(filePath))
        {
            // Create returns an open stream; disposing it releases the file before WriteAllLines
            // rewrites it.
            System.IO.File.Create(filePath).Dispose();
        }

        List<string> saveList = new List<string>();
        foreach (var item in depsDic)
        {
            var value = "*" + item.Key;
            if (!saveList.Contains(value))
            {
                saveList.Add(value);
            }

            foreach (var subItem in item.Value)
            {
                value = "\t" + subItem;
                saveList.Add(value);
            }
        }

        System.IO.File.WriteAllLines(filePath, saveList.ToArray());
    }

    /// <summary>
    /// A line starting with '*' opens a parent section and registers that parent alone; blank lines
    /// are skipped; any other line is a tab-indented child of the latest parent.
    /// </summary>
    private void Init()
    {
        filePath = Application.dataPath + "/ZZTest/uideps/" + "UIDepTemp" + ".txt";
        if (!System.IO.File.Exists(filePath))
        {
            // A missing file is created empty and nothing loads; File.Create throws if the uideps
            // folder does not exist.
            System.IO.File.Create(filePath).Dispose();
            return;
        }
        string[] temp = System.IO.File.ReadAllLines(filePath);
        if (temp == null) return;
        string curParentKey = string.Empty;
        for (int i = 0; i < temp.Length; i++)
        {
            var item = temp[i];

            if (item.StartsWith("*"))
            {
                curParentKey = item;//Record CurParent 
                AddRecordPrefab(item.TrimStart('*'), null);
            }
            else
            {
                if (string.IsNullOrEmpty(item))
                    continue;

                if (string.IsNullOrEmpty(curParentKey))
                {
                    // A child line before any '*' line is rejected, reporting the 1-based line
                    // number.
                    throw new Exception("读取缓存文件出错， 文件位置："+filePath+ "行数: " + (i + 1));
                }

                // The header keeps its leading '*', which must be stripped before it is used as
                // the key.
                curParentKey = curParentKey.TrimStart('*');

                item = item.TrimStart('\t');
                AddRecordPrefab(curParentKey, item);
            }
        }
    }
}
