using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using LuaInterface;
using SimpleFramework;

namespace User
{
    /// <summary>
    /// A growing list of Lua items (chat style) under this object. The three numbers of DrawList
    /// and AddItem are the first and last data index held by the script and the most items to
    /// keep: items are made by onWillCreateItem for each new index at the bottom and set up by
    /// onInitializeItem; indexes that fall out go through onWillDestroyItem and are destroyed.
    /// </summary>
    public class UserLoopLayout : UIBehaviour
    {
        public bool alwaysScrollToEndForNew = true;
        public Func<Transform, int, LuaBehaviour> onWillCreateItem;
        public Action<LuaTable, int> onInitializeItem;
        public Action<LuaTable, int> onWillDestroyItem;

        int startIndex = 0;
        int endIndex = -1;
        int m_MaxDataCount = 0;

        // 已创建的项，按数据下标从上到下
        List<LuaBehaviour> items = new List<LuaBehaviour>();
        List<int> itemIndex = new List<int>();

        public int maxDataCount
        {
            get { return m_MaxDataCount; }
        }

        public void DrawList(int start, int end, int max)
        {
            ClearList();
            SetRange(start, end, max);
            BottomCreate();
        }

        public void DrawListAndScrollToBegin(int start, int end, int max)
        {
            DrawList(start, end, max);
            ScrollRect scroll = GetComponentInParent<ScrollRect>();
            if (scroll != null)
                scroll.verticalNormalizedPosition = 1f;
        }

        public void AddItem(int start, int end, int max)
        {
            SetRange(start, end, max);
            while (itemIndex.Count > 0 && itemIndex[0] < startIndex)
            {
                RemoveAt(0);
            }
            BottomCreate();
            if (alwaysScrollToEndForNew)
                ScrollBottom();
        }

        /// <summary>
        /// Makes the items of the indexes after the last one made, up to the last index held.
        /// </summary>
        public void BottomCreate()
        {
            int next = itemIndex.Count > 0 ? itemIndex[itemIndex.Count - 1] + 1 : startIndex;
            for (int i = next; i <= endIndex; i++)
            {
                LuaBehaviour lb = onWillCreateItem != null ? onWillCreateItem(transform, i) : null;
                if (lb == null)
                    continue;
                if (lb.transform.parent != transform)
                    lb.transform.SetParent(transform, false);
                lb.transform.SetAsLastSibling();
                items.Add(lb);
                itemIndex.Add(i);
                if (onInitializeItem != null)
                    onInitializeItem(lb.tb, i);
            }
        }

        public void ClearList()
        {
            while (items.Count > 0)
            {
                RemoveAt(items.Count - 1);
            }
        }

        public void ScrollBottom()
        {
            ScrollRect scroll = GetComponentInParent<ScrollRect>();
            if (scroll != null)
                scroll.verticalNormalizedPosition = 0f;
        }

        public int GetStartRealIndex()
        {
            return itemIndex.Count > 0 ? itemIndex[0] : -1;
        }

        public int GetEndRealIndex()
        {
            return itemIndex.Count > 0 ? itemIndex[itemIndex.Count - 1] : -1;
        }

        void SetRange(int start, int end, int max)
        {
            m_MaxDataCount = max;
            if (max > 0 && end - start + 1 > max)
                start = end - max + 1;
            startIndex = start;
            endIndex = end;
        }

        void RemoveAt(int i)
        {
            LuaBehaviour lb = items[i];
            int index = itemIndex[i];
            items.RemoveAt(i);
            itemIndex.RemoveAt(i);
            if (lb == null)
                return;
            if (onWillDestroyItem != null)
                onWillDestroyItem(lb.tb, index);
            GameObject.Destroy(lb.gameObject);
        }
    }
}
