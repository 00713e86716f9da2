using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Emoji in a Text on the same object. TransformText swaps each emoji code ("#" and two digits,
/// reg1) for the placeholder rep1 and keeps the emoji numbers; the layout calls then put one item
/// from OnWillCreateItem over each placeholder. Rich-text tags (reg2) take no room; reg3 finds the
/// placeholders. Characters are taken as fontSize wide, lines as fontSize * lineSpacing high.
/// </summary>
public class EmojiField : UIBehaviour, ILayoutController
{
    public static string reg1 { get { return @"#(\d{2})"; } }
    public static string reg2 { get { return @"<[^>]+>"; } }
    public static string reg3 { get { return "\u3000"; } }
    public static string rep1 { get { return "\u3000"; } }
    public static string rep2 { get { return string.Empty; } }

    public Func<Transform, int, Transform> OnWillCreateItem;
    public Action<GameObject> OnWillDesrtoyItem;

    List<int> emojiIds = new List<int>();
    List<GameObject> emojiItems = new List<GameObject>();

    public string TransformText(string text)
    {
        emojiIds.Clear();
        if (string.IsNullOrEmpty(text))
            return text;

        return Regex.Replace(text, reg1, delegate(Match m)
        {
            emojiIds.Add(int.Parse(m.Groups[1].Value));
            return rep1;
        });
    }

    public void SetLayoutHorizontal()
    {
        Layout();
    }

    public void SetLayoutVertical()
    {
        Layout();
    }

    void Layout()
    {
        foreach (GameObject go in emojiItems)
        {
            if (go == null)
                continue;
            if (OnWillDesrtoyItem != null)
                OnWillDesrtoyItem(go);
            GameObject.Destroy(go);
        }
        emojiItems.Clear();

        Text text = GetComponent<Text>();
        if (text == null || OnWillCreateItem == null || string.IsNullOrEmpty(text.text))
            return;

        string plain = Regex.Replace(text.text, reg2, rep2);
        Rect rect = text.rectTransform.rect;
        float charWidth = text.fontSize;
        float lineHeight = text.fontSize * text.lineSpacing;
        int col = 0, line = 0, emoji = 0;
        for (int i = 0; i < plain.Length && emoji < emojiIds.Count; i++)
        {
            if (plain[i] == '\n' || (col > 0 && (col + 1) * charWidth > rect.width))
            {
                col = 0;
                line++;
                if (plain[i] == '\n')
                    continue;
            }

            if (Regex.IsMatch(plain[i].ToString(), reg3))
            {
                Transform item = OnWillCreateItem(transform, emojiIds[emoji++]);
                if (item != null)
                {
                    item.SetParent(transform, false);
                    item.localPosition = new Vector3(rect.xMin + (col + 0.5f) * charWidth, rect.yMax - (line + 0.5f) * lineHeight, 0);
                    emojiItems.Add(item.gameObject);
                }
            }
            col++;
        }
    }
}
