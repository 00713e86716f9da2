/*
 * Builds each box or tip as a new tree of UI objects under the root from UGUICSUtil.GetRoot, with
 * a MessageBoxData component that holds its text, buttons, callbacks and remaining lifetime. The
 * Show methods go through CreateBox and then store their delegates on that component. The tip
 * methods go through CreateTips, which flags the component as a tip and sets its lifetime.
 * ShowTipsOneByOne depends on static state shared by all boxes: a queue and the current queued
 * tip, advanced when MessageBoxData.OnDestroy calls OnClosed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using mitevex.util;

/// <summary>
/// Gets the option chosen in ShowItemHasNum (its index in options).
/// </summary>
public delegate void MessageBoxEventMuti(int result);

/// <summary>
/// Message boxes and floating tips, built in code under "UIRoot". A button runs its event and then
/// closes the box; tips go away after their time, and ShowTipsOneByOne shows its tips one at a time.
/// </summary>
public class MessageBox
{
    public static ArrayList loadingList = new ArrayList();

    /// <summary>
    /// Seconds a tip stays unless the caller passes its own time; MessageBoxData.Update subtracts
    /// frame time from lifeTime until it reaches 0.
    /// </summary>
    const float TIPS_TIME = 2f;
    const int BOX_FONT = 26;
    const int TIPS_FONT = 28;

    /// <summary>
    /// Tips waiting for ShowTipsOneByOne. queueTips is the queued tip now showing, and null means
    /// none is showing, so the next enqueue displays at once.
    /// </summary>
    static Queue<string> tipsQueue = new Queue<string>();
    static MessageBoxData queueTips;

    public MessageBox()
    {
    }

    public static MessageBoxData Show(string text, string okStr = "", string title = "提示")
    {
        return CreateBox(text, title, okStr, false);
    }

    public static MessageBoxData ShowOK(string text, MessageBoxEvent okEvt, string okStr = "", string title = "提示")
    {
        MessageBoxData box = CreateBox(text, title, okStr, false);
        box.okEvent = okEvt;
        return box;
    }

    public static MessageBoxData ShowOKCancel(string text, MessageBoxEvent okEvt, MessageBoxEvent cancelEvt, string okStr = "", string title = "提示")
    {
        MessageBoxData box = CreateBox(text, title, okStr, true);
        box.okEvent = okEvt;
        box.cancelEvent = cancelEvt;
        return box;
    }

    /// <summary>
    /// As ShowOKCancel; after secondClose seconds without an answer the box closes as cancelled.
    /// </summary>
    public static MessageBoxData ShowOKCancel2(string text, int secondClose, MessageBoxEvent okEvt, MessageBoxEvent cancelEvt, string okStr = "", string title = "提示")
    {
        // lifeTime is counted down by MessageBoxData.Update, which ignores values of 0 or less, so
        // a secondClose of 0 or below leaves the box open until a button is pressed.
        MessageBoxData box = ShowOKCancel(text, okEvt, cancelEvt, okStr, title);
        box.lifeTime = secondClose;
        return box;
    }

    /// <summary>
    /// Box with one button per option (defRes chosen at first); OK and cancel get the chosen index.
    /// </summary>
    public static void ShowItemHasNum(string text, string st, MessageBoxEventMuti okEvt, MessageBoxEventMuti cancelEvt, string[] options, int defRes, string title = "")
    {
        MessageBoxData box = CreateBox(text, title, string.Empty, true);
        box.okMuti = okEvt;
        box.cancelMuti = cancelEvt;
        // result is not checked against options, so a defRes outside 0 to options.Length - 1
        // reaches the callbacks unchanged if no option is clicked.
        box.result = defRes;
        CreateText("st", box.transform, st, BOX_FONT, new Vector2(0, -40));
        // With null options the box still has its text, OK and cancel; only the option buttons are
        // skipped.
        if (options == null)
            return;
        for (int i = 0; i < options.Length; i++)
        {
            // Copy of i for the listener: a C# for loop shares one variable across closures, so
            // without the copy every button would set result to options.Length.
            int index = i;
            // Buttons are centred on x 0 and 160 apart: with 3 options, (i - 1) * 160 gives -160,
            // 0 and 160.
            Button btn = CreateButton("option" + i, box.transform, options[i], new Vector2((i - (options.Length - 1) * 0.5f) * 160, -90));
            btn.onClick.AddListener(delegate () { box.result = index; });
        }
    }

    public static void ShowLableTips(string tip)
    {
        CreateTips(tip, Vector3.zero, TIPS_FONT, Color.white, TIPS_TIME);
    }

    public static void ShowSubLableTips(string tip)
    {
        CreateTips(tip, new Vector3(0, -100, 0), BOX_FONT, Color.white, TIPS_TIME);
    }

    public static void ShowTipsOneByOne(string tip)
    {
        tipsQueue.Enqueue(tip);
        // If a queued tip is already showing, this one waits until OnClosed calls ShowNextTips.
        if (queueTips == null)
            ShowNextTips();
    }

    public static void ShowTips(string str, int id = 0)
    {
        CreateTips(str, Vector3.zero, TIPS_FONT, Color.white, TIPS_TIME);
    }

    public static void ShowSpecialLableTips(string tip, Vector3 position, Vector3 offset, float showTime, Color color, int fontsize = 28)
    {
        CreateTips(tip, position + offset, fontsize, color, showTime);
    }

    public static void ShowUpPos(string tip)
    {
        CreateTips(tip, new Vector3(0, 200, 0), TIPS_FONT, Color.white, TIPS_TIME);
    }

    static void ShowNextTips()
    {
        // Cleared first so that an empty queue leaves queueTips null, which lets the next
        // ShowTipsOneByOne start showing again.
        queueTips = null;
        if (tipsQueue.Count > 0)
            queueTips = CreateTips(tipsQueue.Dequeue(), Vector3.zero, TIPS_FONT, Color.white, TIPS_TIME);
    }

    internal static void OnClosed(MessageBoxData box)
    {
        // Reached from the OnDestroy of every box and tip; only the destruction of the current
        // queued tip advances the queue.
        if (box == queueTips)
            ShowNextTips();
    }

    static MessageBoxData CreateBox(string text, string title, string okStr, bool hasCancel)
    {
        GameObject go = CreateNode("MessageBox", Parent());
        MessageBoxData box = go.AddComponent<MessageBoxData>();
        CreateText("title", go.transform, title, TIPS_FONT, new Vector2(0, 120));
        box.content = CreateText("content", go.transform, text, BOX_FONT, new Vector2(0, 30));

        // With a cancel button OK sits at x 120 and cancel at -120; without one OK is centred at
        // 0.
        float x = hasCancel ? 120 : 0;
        box.okBtn = CreateButton("ok", go.transform, string.IsNullOrEmpty(okStr) ? "确定" : okStr, new Vector2(x, -160));
        box.okBtn.onClick.AddListener(box.OnOK);
        if (hasCancel)
        {
            box.cancelBtn = CreateButton("cancel", go.transform, "取消", new Vector2(-x, -160));
            box.cancelBtn.onClick.AddListener(box.OnCancel);
        }
        return box;
    }

    static MessageBoxData CreateTips(string tip, Vector3 pos, int fontSize, Color color, float showTime)
    {
        GameObject go = CreateNode("Tips", Parent());
        ((RectTransform)go.transform).anchoredPosition = pos;
        MessageBoxData box = go.AddComponent<MessageBoxData>();
        box.content = CreateText("content", go.transform, tip, fontSize, Vector2.zero);
        box.content.color = color;
        box.isTips = true;
        box.lifeTime = showTime;
        return box;
    }

    static Transform Parent()
    {
        GameObject root = UGUICSUtil.GetRoot();
        // With no root the box is left at the top level of the scene, because CreateNode skips
        // SetParent when the parent is null.
        return root != null ? root.transform : null;
    }

    static GameObject CreateNode(string name, Transform parent)
    {
        // Made with a RectTransform so callers can cast transform to RectTransform and set
        // anchoredPosition; SetParent with false keeps the local values instead of the world
        // position.
        GameObject go = new GameObject(name, typeof(RectTransform));
        if (parent != null)
            go.transform.SetParent(parent, false);
        return go;
    }

    static Text CreateText(string name, Transform parent, string str, int fontSize, Vector2 pos)
    {
        GameObject go = CreateNode(name, parent);
        ((RectTransform)go.transform).anchoredPosition = pos;
        Text text = go.AddComponent<Text>();
        text.text = str;
        text.fontSize = fontSize;
        text.alignment = TextAnchor.MiddleCenter;
        return text;
    }

    static Button CreateButton(string name, Transform parent, string label, Vector2 pos)
    {
        GameObject go = CreateNode(name, parent);
        ((RectTransform)go.transform).anchoredPosition = pos;
        go.AddComponent<Image>();
        Button btn = go.AddComponent<Button>();
        CreateText("Text", go.transform, label, BOX_FONT, Vector2.zero);
        return btn;
    }
}
