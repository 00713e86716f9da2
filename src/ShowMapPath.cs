/*
 * Keeps WalkStep entries on the singleton instance. SendPath dispatches "map.create.path" once per
 * step, then once with an empty array that ends the sequence. ShowPath sends the steps and clears
 * them.
 */
using System.Collections.Generic;
using mitevex.game.model;
using UnityEngine;

/// <summary>
///调试动态路径显示列表用的类
/// </summary>
public class ShowMapPath : Singleton<ShowMapPath>
{
    /// <summary>
    /// 路径是否开启的标记
    /// </summary>
    public bool isOpen = false;
    /// <summary>
    /// 保存客户端发过来的
    /// 寻路的步骤
    /// </summary>
    public List<WalkStep> path = new List<WalkStep>();

    public void ShowPath()
    {
        SendPath();
        // Clearing after sending means each collected path is dispatched only once.
        Instance.path.Clear();
    }

    public void Clear()
    {
        Instance.path.Clear();
    }

    public void SendPath()
    {
        foreach (var item in Instance.path)
        {
            EventDispatcher.DispatchEvent("map.create.path", new object[] { item });
        }

        EventDispatcher.DispatchEvent("map.create.path", new object[0]);
    }
}
