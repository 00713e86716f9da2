/*
 * Recycles a few copies of rendererObject in a ScrollRect instead of making one per data index.
 * DrawList sizes the content to count times the item length and keeps only enough slots to fill
 * the view. It resets slotIndex so that Refresh positions and initialises every slot. Refresh,
 * which also runs on every scroll change through OnScroll, maps slot i to data index first + i
 * from the content offset. slotIndex ties Refresh, GetRenderer and item destruction together.
 */
using UnityEngine;
using UnityEngine.UI;

namespace User
{
    /// <summary>
    /// A recycled list in a ScrollRect: only as many copies of rendererObject as the view shows
    /// (plus one) live in scroll.content; scrolling hands each copy the data index now under it.
    /// Items are rendererObject's size apart, downwards for a vertical scroll, else to the right.
    /// </summary>
    public class UILoop : UIList
    {
        public GameObject rendererObject;
        public GridAndLoop loop;
        public ScrollRect scroll;

        // 每个槽当前显示的数据下标
        int[] slotIndex = new int[0];
        bool listening = false;

        bool vertical
        {
            // Without a ScrollRect the list is laid out vertically.
            get { return scroll == null || scroll.vertical; }
        }

        RectTransform content
        {
            get { return scroll != null && scroll.content != null ? scroll.content : container; }
        }

        Vector2 itemSize
        {
            get
            {
                RectTransform rt = rendererObject != null ? rendererObject.transform as RectTransform : null;
                // Without a template or RectTransform, each item counts as 1 by 1.
                return rt != null ? rt.rect.size : Vector2.one;
            }
        }

        float viewSize
        {
            get
            {
                RectTransform view = scroll != null ? (scroll.viewport != null ? scroll.viewport : scroll.transform as RectTransform) : null;
                if (view == null)
                    return 0f;
                // With no ScrollRect the view size is 0, which leaves a single slot.
                return vertical ? view.rect.height : view.rect.width;
            }
        }

        public override void DrawList(int count)
        {
            itemCount = count;
            // The flag stops repeated draws from adding the scroll listener again.
            if (scroll != null && !listening)
            {
                scroll.onValueChanged.AddListener(OnScroll);
                listening = true;
            }

            float size = vertical ? itemSize.y : itemSize.x;
            RectTransform c = content;
            if (c != null)
            {
                Vector2 sd = c.sizeDelta;
                // Example: items 100 high and a count of 20 give content 2000 high, so the
                // scrollbar covers the whole data set.
                if (vertical) sd.y = size * count; else sd.x = size * count;
                c.sizeDelta = sd;
            }

            // Example: view 450 and item 100 give ceil(4.5) + 1 = 6 slots, or 3 when count is 3.
            // The extra slot covers part-visible items at both edges. An item size of 0 makes one
            // slot per item.
            int slots = size > 0f ? Mathf.Min(count, Mathf.CeilToInt(viewSize / size) + 1) : count;
            while (items.Count < slots)
            {
                items.Add(CreateItem(items.Count));
            }
            for (int i = items.Count - 1; i >= slots; i--)
            {
                if (DontDestroyItem)
                {
                    if (items[i] != null)
                        items[i].SetActive(false);
                }
                else
                {
                    // The old data index of the slot is passed before slotIndex is rebuilt; it is
                    // -1 for a slot that never showed data.
                    DestroyItem(items[i], i, slotIndex.Length > i ? slotIndex[i] : i);
                    items.RemoveAt(i);
                }
            }

            // Setting every slot to -1 makes Refresh treat each one as changed, so all are moved
            // and initialised again.
            slotIndex = new int[slots];
            for (int i = 0; i < slotIndex.Length; i++)
                slotIndex[i] = -1;
            Refresh();

            if (OnListDrawCompleted != null)
                OnListDrawCompleted.Invoke();
        }

        public void ResetPosition()
        {
            if (content != null)
                content.anchoredPosition = Vector2.zero;
            Refresh();
        }

        public override GameObject GetRenderer(int index)
        {
            // Only indexes held by a slot right now are found; a scrolled-off index gives null.
            for (int i = 0; i < slotIndex.Length; i++)
            {
                if (slotIndex[i] == index)
                    return items[i];
            }
            return null;
        }

        /// <summary>
        /// Where item index sits, in the space of the UI root, whether shown now or not.
        /// </summary>
        public override Vector3 GetRendererPositionSameRoot(int index)
        {
            RectTransform c = content;
            if (c == null)
                return Vector3.zero;
            // Works from ItemPosition, so it also answers for indexes that no slot holds.
            return c.root.InverseTransformPoint(c.TransformPoint(ItemPosition(index)));
        }

        protected override GameObject CreateItem(int index)
        {
            // A creator callback wins over the template, and a missing template also falls back to
            // UIList's creation.
            if (OnWillCreateItem != null || rendererObject == null)
                return base.CreateItem(index);

            GameObject item = (GameObject)GameObject.Instantiate(rendererObject, content, false);
            item.AddComponent<ItemClick>().list = this;
            return item;
        }

        Vector2 ItemPosition(int index)
        {
            // Example: vertical items 100 high put index 3 at (0, -300); horizontal ones grow to
            // the right.
            return vertical ? new Vector2(0, -index * itemSize.y) : new Vector2(index * itemSize.x, 0);
        }

        void OnScroll(Vector2 pos)
        {
            Refresh();
        }

        /// <summary>
        /// Gives slot i the data index first + i, where first is the first index in view.
        /// </summary>
        void Refresh()
        {
            RectTransform c = content;
            float size = vertical ? itemSize.y : itemSize.x;
            int first = 0;
            if (c != null && size > 0f)
            {
                // Scrolling a vertical list down raises content y, while scrolling right lowers
                // content x, hence the minus.
                float offset = vertical ? c.anchoredPosition.y : -c.anchoredPosition.x;
                // Example: offset 250 and size 100 give first = 2. With 20 items and 6 slots,
                // first is clamped to 0..14, so overscroll never runs past either end.
                first = Mathf.Clamp(Mathf.FloorToInt(offset / size), 0, Mathf.Max(0, itemCount - slotIndex.Length));
            }

            for (int i = 0; i < slotIndex.Length; i++)
            {
                GameObject item = items[i];
                int real = first + i;
                if (item == null)
                    continue;
                item.SetActive(real < itemCount);
                // A slot whose index is unchanged is skipped, so small scrolls within one item
                // length cost no new InitItem.
                if (real >= itemCount || slotIndex[i] == real)
                    continue;

                slotIndex[i] = real;
                RectTransform rt = item.transform as RectTransform;
                if (rt != null)
                    rt.anchoredPosition = ItemPosition(real);
                InitItem(item, i, real);
            }
        }
    }
}
