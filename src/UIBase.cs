/*
 * Wraps one panel GameObject with its show state, the parts of its dotted name, a few spare data
 * slots and a registry of child copies. Show activates the panel, records the order and runs
 * OnReady on the first show only. Hide either deactivates the panel or, with IsCloseDel, destroys
 * it and drops the reference, after which Show returns false. addObjItem and clearObjItem share
 * objItems, where copies made from a template child are listed under a name so they can later be
 * destroyed as a group.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One dialog panel around a GameObject. The name is the dialog name ("bag.Main"): getUIName gives
/// the part before the first dot, getSubPanelName the part after the last dot.
/// </summary>
public class UIBase
{
    protected string panelName;
    protected GameObject panel;
    bool isShow = false;

    int uiId;
    int intDat1;
    long intDat2;
    string strDat1;
    string strDat2;
    object date;

    // addObjItem 生成的子项，按名字分组
    Dictionary<string, List<GameObject>> objItems = new Dictionary<string, List<GameObject>>();

    public Action OnReady;
    public Action OnHideCallback;
    public bool IsCloseDel = false;
    public bool Isinit = false;
    public mitevex.ui.ctrl.ShowDialogData showData;
    public bool fullScreenCollider = false;
    public bool isTips = false;

    public int ShowOrder { get; private set; }

    public UIBase(string name, GameObject panel)
    {
        this.panelName = name;
        this.panel = panel;
    }

    public bool IsShow()
    {
        // All three checks are needed: the flag can stay true when other code deactivates the
        // panel, and a destroyed panel compares equal to null in Unity.
        return isShow && panel != null && panel.activeSelf;
    }

    public string getUIName()
    {
        // "bag.Main" gives "bag"; a name with no dot comes back whole, unlike getSubPanelName,
        // which then gives "".
        int idx = panelName.IndexOf('.');
        return idx < 0 ? panelName : panelName.Substring(0, idx);
    }

    public string getPanelName()
    {
        return panelName;
    }

    public string getSubPanelName()
    {
        // "a.b.c" gives "c", and "bag" gives an empty string.
        int idx = panelName.LastIndexOf('.');
        return idx < 0 ? string.Empty : panelName.Substring(idx + 1);
    }

    /// <summary>
    /// These slots are plain storage that this class never reads, so their meaning is up to the
    /// callers.
    /// </summary>
    public int GetUIID() { return uiId; }
    public void SetUIID(int id) { uiId = id; }
    public int GetIntDat_1() { return intDat1; }
    public void SetIntDat_1(int v) { intDat1 = v; }
    public long GetIntDat_2() { return intDat2; }
    public void SetIntDat_2(long v) { intDat2 = v; }
    public string GetStrdate_1() { return strDat1; }
    public void SetStrdate_1(string v) { strDat1 = v; }
    public string GetStrdate_2() { return strDat2; }
    public void SetStrdate_2(string v) { strDat2 = v; }
    public object GetDate() { return date; }
    public void SetDate(object v) { date = v; }

    public bool Show(int order)
    {
        if (panel == null)
            return false;

        // ShowOrder is set before OnReady runs, so the callback can already read it.
        ShowOrder = order;
        panel.SetActive(true);
        isShow = true;
        // OnReady 只在第一次显示时调用
        if (!Isinit)
        {
            // Isinit is set before OnReady is called, so a Show made from inside OnReady does not
            // run it a second time.
            Isinit = true;
            if (OnReady != null)
                OnReady();
        }
        return true;
    }

    public bool Hide()
    {
        // A second Hide, or a Hide before any Show, returns false and skips OnHideCallback.
        if (!isShow)
            return false;

        isShow = false;
        if (panel != null)
        {
            // Once destroyed, the reference is cleared, so later calls to Show and addObjItem
            // return false or null.
            if (IsCloseDel)
            {
                GameObject.Destroy(panel);
                panel = null;
            }
            else
            {
                panel.SetActive(false);
            }
        }
        if (OnHideCallback != null)
            OnHideCallback();
        return true;
    }

    /// <summary>
    /// Copies the panel child at path template under parent (the panel when null) and keeps it
    /// under name until clearObjItem(name).
    /// </summary>
    public GameObject addObjItem(string name, string template, GameObject parent = null)
    {
        if (panel == null)
            return null;

        // template is a path below the panel, such as "List/Item", not a global name.
        Transform src = panel.transform.Find(template);
        if (src == null)
            return null;

        Transform p = parent != null ? parent.transform : panel.transform;
        // Passing false keeps the template's local position, rotation and scale under the new
        // parent.
        GameObject item = (GameObject)GameObject.Instantiate(src.gameObject, p, false);
        item.name = name;
        // The copy is activated whatever state the template is in, so the template itself can stay
        // hidden.
        item.SetActive(true);

        List<GameObject> list;
        if (!objItems.TryGetValue(name, out list))
        {
            list = new List<GameObject>();
            objItems[name] = list;
        }
        list.Add(item);
        return item;
    }

    /// <summary>
    /// Destroys the items added under name; with a parent only those below it.
    /// </summary>
    public void clearObjItem(string name, GameObject parent = null)
    {
        List<GameObject> list;
        if (!objItems.TryGetValue(name, out list))
            return;

        // The loop runs backwards so RemoveAt does not shift entries that have not been visited
        // yet.
        for (int i = list.Count - 1; i >= 0; i--)
        {
            GameObject item = list[i];
            // Example: with three "row" items, two under A and one under B, clearObjItem("row", A)
            // destroys the two and keeps the one under B. Entries that are already destroyed are
            // dropped whatever their parent, and an emptied list stays in the dictionary.
            if (item != null && parent != null && item.transform.parent != parent.transform)
                continue;
            if (item != null)
                GameObject.Destroy(item);
            list.RemoveAt(i);
        }
    }

    public GameObject GetNowPanel()
    {
        return panel;
    }
}
