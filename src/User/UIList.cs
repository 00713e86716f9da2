/*
 * Keeps a row of item GameObjects in step with a count. DrawList creates missing items through
 * CreateItem, reactivates kept ones, destroys or hides the extras, then initialises every visible
 * item with slot and data index. An ItemClick on each item sends clicks to OnItemClick, which
 * raises the click callbacks and then Select. Select tracks the current and previous index and
 * raises a deselect and a select event. UILoop overrides DrawList, GetRenderer and CreateItem to
 * recycle items instead. Lua callbacks get the item's LuaBehaviour table, or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using LuaInterface;
using SimpleFramework;

namespace User
{
    /// <summary>
    /// A list of count items under listContainer, made by OnWillCreateItem. Each item is set up
    /// through onInitializeItem / OnLuaInitializeItem (item, slot, index); a click on an item raises
    /// the click callbacks and selects it. Items beyond count are destroyed (after
    /// OnWillDestroyItem), or only hidden with DontDestroyItem.
    /// </summary>
    public class UIList : UIBehaviour
    {
        public RectTransform listContainer;
        public bool DontDestroyItem = false;
        public UnityEvent OnListDrawCompleted = new UnityEvent();
        public GridAndLoop.OnInitializeItem onInitializeItem;
        public Action<LuaTable, int, int> OnLuaInitializeItem;
        public Action<LuaTable, int, int> OnLuaRendererClick;
        public Action<LuaTable, int, int, bool> OnLuaRendererSelect;
        public Action<GameObject, int, int> OnRendererClick;
        public Action<GameObject, int, int, bool> OnRendererSelect;
        public Func<RectTransform, int, GameObject> OnWillCreateItem;
        public Action<GameObject, int, int> OnWillDestroyItem;
        public Func<int, bool> OnWillSelectItem;

        /// <summary>
        /// Entry i holds the item for data index i. It can be null when OnWillCreateItem returned
        /// none, and it can outnumber itemCount when DontDestroyItem keeps hidden extras.
        /// </summary>
        protected List<GameObject> items = new List<GameObject>();
        protected int itemCount = 0;
        /// <summary>
        /// -1 means nothing is selected yet.
        /// </summary>
        int m_SelectedIndex = -1;
        int m_PreSelectedIndex = -1;

        /// <summary>
        /// Click relay put on every item; keeps the slot and data index the item shows.
        /// </summary>
        protected class ItemClick : MonoBehaviour, IPointerClickHandler
        {
            public UIList list;
            public int slot;
            /// <summary>
            /// In UIList, slot and realIndex are always equal; UILoop sets them apart.
            /// </summary>
            public int realIndex;

            public void OnPointerClick(PointerEventData eventData)
            {
                if (list != null)
                    list.OnItemClick(this);
            }
        }

        public int selectedIndex
        {
            get { return m_SelectedIndex; }
        }

        public int preSelectedIndex
        {
            get { return m_PreSelectedIndex; }
        }

        /// <summary>
        /// The property can only be set, and setting it redraws the list.
        /// </summary>
        public int count
        {
            set { DrawList(value); }
        }

        protected RectTransform container
        {
            // Without listContainer this object's own RectTransform is used, or null when it has
            // none.
            get { return listContainer != null ? listContainer : transform as RectTransform; }
        }

        public virtual void DrawList(int count)
        {
            itemCount = count;
            for (int i = 0; i < count; i++)
            {
                // A slot whose entry is null is neither recreated nor activated on later draws.
                if (i >= items.Count)
                    items.Add(CreateItem(i));
                else if (items[i] != null)
                    items[i].SetActive(true);
            }

            // Example: five items and count 3 destroy entries 4 and 3, in that order. With
            // DontDestroyItem they are only hidden, and a later DrawList(5) reactivates them
            // without creating new ones.
            for (int i = items.Count - 1; i >= count; i--)
            {
                if (DontDestroyItem)
                {
                    if (items[i] != null)
                        items[i].SetActive(false);
                }
                else
                {
                    DestroyItem(items[i], i, i);
                    items.RemoveAt(i);
                }
            }

            // Every visible item is initialised again on each draw, not only new ones; the first
            // loop guarantees items.Count is at least count here.
            for (int i = 0; i < count; i++)
            {
                InitItem(items[i], i, i);
            }

            if (OnListDrawCompleted != null)
                OnListDrawCompleted.Invoke();
        }

        public void DrawListAndSelect(int count, int index)
        {
            // Drawing first ensures the renderer exists when the select callbacks look it up.
            DrawList(count);
            Select(index);
        }

        public void DrawListDelay(int count, float delay = 0f)
        {
            // An inactive object cannot run coroutines, so it draws at once instead. Pending
            // delayed draws are not cancelled by later calls; each one runs.
            if (delay <= 0f || !gameObject.activeInHierarchy)
            {
                DrawList(count);
                return;
            }
            StartCoroutine(DelayDraw(count, delay));
        }

        IEnumerator DelayDraw(int count, float delay)
        {
            yield return new WaitForSeconds(delay);
            DrawList(count);
        }

        public void Redraw()
        {
            DrawList(itemCount);
        }

        public void Select(int index)
        {
            // The veto is checked before any state changes, so a rejected index leaves the
            // selection as it was.
            if (OnWillSelectItem != null && !OnWillSelectItem(index))
                return;

            // Example: with 2 selected, Select(5) raises (2, false) and then (5, true). Calling
            // Select(5) again raises only (5, true), and preSelectedIndex becomes 5.
            m_PreSelectedIndex = m_SelectedIndex;
            m_SelectedIndex = index;
            if (m_PreSelectedIndex >= 0 && m_PreSelectedIndex != index)
                RaiseSelect(m_PreSelectedIndex, false);
            RaiseSelect(index, true);
        }

        public virtual GameObject GetRenderer(int index)
        {
            // The itemCount check keeps hidden extras kept by DontDestroyItem from being returned.
            if (index < 0 || index >= itemCount || index >= items.Count)
                return null;
            return items[index];
        }

        public LuaTable GetRendererLua(int index)
        {
            return GetLua(GetRenderer(index));
        }

        /// <summary>
        /// Position of the item in the space of its topmost parent (the UI root).
        /// </summary>
        public virtual Vector3 GetRendererPositionSameRoot(int index)
        {
            GameObject item = GetRenderer(index);
            if (item == null)
                return Vector3.zero;
            return item.transform.root.InverseTransformPoint(item.transform.position);
        }

        protected virtual GameObject CreateItem(int index)
        {
            GameObject item = OnWillCreateItem != null ? OnWillCreateItem(container, index) : null;
            if (item == null)
                return null;

            // Passing false keeps the item's local layout when it is moved under the container.
            if (item.transform.parent != container)
                item.transform.SetParent(container, false);
            // An ItemClick already on the item is reused, so at most one relay is added here.
            ItemClick click = item.GetComponent<ItemClick>();
            if (click == null)
                click = item.AddComponent<ItemClick>();
            click.list = this;
            return item;
        }

        protected void DestroyItem(GameObject item, int slot, int realIndex)
        {
            if (item == null)
                return;
            if (OnWillDestroyItem != null)
                OnWillDestroyItem(item, slot, realIndex);
            GameObject.Destroy(item);
        }

        protected void InitItem(GameObject item, int slot, int realIndex)
        {
            if (item == null)
                return;

            ItemClick click = item.GetComponent<ItemClick>();
            if (click != null)
            {
                // The indexes are rewritten on each init, so a click reports what the item shows
                // now.
                click.slot = slot;
                click.realIndex = realIndex;
            }
            if (onInitializeItem != null)
                onInitializeItem(item, slot, realIndex);
            if (OnLuaInitializeItem != null)
                OnLuaInitializeItem(GetLua(item), slot, realIndex);
        }

        void OnItemClick(ItemClick click)
        {
            GameObject item = click.gameObject;
            if (OnRendererClick != null)
                OnRendererClick(item, click.slot, click.realIndex);
            if (OnLuaRendererClick != null)
                OnLuaRendererClick(GetLua(item), click.slot, click.realIndex);
            // Clicking selects after the click callbacks, so those still see the old
            // selectedIndex.
            Select(click.realIndex);
        }

        void RaiseSelect(int index, bool selected)
        {
            GameObject item = GetRenderer(index);
            ItemClick click = item != null ? item.GetComponent<ItemClick>() : null;
            // When no item holds the index, the slot falls back to the index, and the callbacks
            // get a null item or table.
            int slot = click != null ? click.slot : index;
            if (OnRendererSelect != null)
                OnRendererSelect(item, slot, index, selected);
            if (OnLuaRendererSelect != null)
                OnLuaRendererSelect(GetLua(item), slot, index, selected);
        }

        protected static LuaTable GetLua(GameObject item)
        {
            if (item == null)
                return null;
            // Items without a LuaBehaviour give the Lua callbacks null.
            LuaBehaviour lb = item.GetComponent<LuaBehaviour>();
            return lb != null ? lb.tb : null;
        }
    }
}
