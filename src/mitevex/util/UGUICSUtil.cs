/*
 * Static helpers for the UGUI layer: finding and destroying UIRoot, converting between world,
 * screen and canvas-local coordinates, fitting the root CanvasScaler to the screen's aspect ratio,
 * adding components by type name, and small parsing utilities. GetRoot and GetCanvasScaler cache
 * their lookups in static fields, and Unity's overloaded null check makes a destroyed UIRoot read
 * as null, so the next call searches again. WorldPossToUguiPos and SetCanvasWidthHeightMatch both
 * depend on the scaler's referenceResolution and matchWidthOrHeight.
 */
namespace mitevex.util
{
    using mitevex;
    using mitevex.game;
    using System;
    using System.Reflection;
    using System.Collections.Generic;
    using System.Text;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;

    public static class UGUICSUtil
    {
        private static UnityEngine.GameObject _root;
        private static CanvasScaler _canvasScaler;
        public static bool isPlayingOrWillChangePlaymode = true;

        /// <summary>
        /// 清空主界面
        /// </summary>
        public static void ClearCommonRoot()
        {
            // Finds UIRoot by name instead of using the cached _root; Destroy takes effect at the
            // end of the frame, and destroy_ui_root is dispatched whether or not a root was found.
            GameObject root = GameObject.Find("UIRoot");
            if (root != null)
            {
                GameObject.Destroy(root);
            }
            EventDispatcher.DispatchEvent("destroy_ui_root");
        }

        public static Vector2 ScreenPointToLocalPoint(RectTransform tf, Vector2 screenPoint, Camera camera)
        {
            Vector2 v = Vector2.zero;
            // With a null tf or camera the result stays Vector2.zero, which cannot be told apart
            // from a point at the rectangle's pivot.
            if (tf != null && camera != null)
            {
                RectTransformUtility.ScreenPointToLocalPointInRectangle(tf, screenPoint, camera, out v);
            }
            return v;
        }

        # region 射线取地表物品高度

        public static float GetTerrainHeight(float x, float z)
        {
            var ray = new Ray();

            // Casts down from y = 1000 for 1500 units against LayerUtil.Terrain, so only ground
            // between heights 1000 and -500 is found; e.g. a hit at distance 990 gives height 10.
            // A miss returns 0, the same as ground at height 0.
            ray.origin = new Vector3(x, 1000f, z);
            ray.direction = new Vector3(0, -1f, 0);
            RaycastHit hitInfo;
            LayerMask layerMask = LayerUtil.Terrain;
            if (Physics.Raycast(ray, out hitInfo, 1500f, (int)(layerMask)))
            {
                float y = 1000f - hitInfo.distance;

                return y;
            }
            return 0f;
        }

        #endregion

        #region ...脚本操作
        //给对象添加组件。AddComponentByUnityEngineUI("Component","GameObject");
        public static Component AddComponentByUnityEngineUI(string types, UnityEngine.GameObject go)
        {
            return AddComponent(types, "UnityEngine.UI", go);
        }

        //给对象添加组件。AddComponentByUnityEngine("Component","GameObject");
        public static Component AddComponentByUnityEngine(string types, UnityEngine.GameObject go)
        {
            return AddComponent(types, "UnityEngine", go);
        }

        //获得组件方法、此方法与GameObjetc.GetComponent相似但是省去转换类型过程，缺点是取继承类的组件会返回父类组件
        public static Component GetComponent(GameObject go, System.Type type)
        {
            return go.GetComponent(type);
        }
        //获得组件方法、此方法与GameObjetc.GetComponentInChildren相似但是省去转换类型过程，缺点是取继承类的组件会返回父类组件
        public static Component GetComponentInChildren(GameObject go, System.Type type, bool includeInactive)
        {
            return go.GetComponentInChildren(type, includeInactive);
        }

        //给被VS编译进项目的Dll类添加脚本(这类dll是有源码的)。AddComponentByCustom("Namespace.Component","GameObject")
        public static Component AddComponentByCustom(string types, UnityEngine.GameObject go)
        {
            // Type.GetType resolves a name without an assembly part only in the calling assembly
            // and mscorlib; an existing component of that type is returned instead of adding
            // another, and null comes back if go or the type is missing.
            System.Type type = System.Type.GetType(types);
            UnityEngine.Component com = null;
            if (go != null && type != null)
            {
                com = go.GetComponent(type);
                if (com == null)
                {
                    com = go.AddComponent(type);
                }
                return com;
            }
            else
            {
                return null;
            }
        }

        /// 给对象添加组件
        /// <param name="types">添加的被加载程序集内的组件名称。包名+类名</param>
        /// <param name="assemble">需要被加载程序集的名称</param>
        /// <param name="go">对象GameObject</param>
        public static Component AddComponent(string types, string assemble, UnityEngine.GameObject go)
        {
            // Loads the named assembly on every call and throws if it cannot be found; like
            // AddComponentByCustom, it reuses an existing component and returns null for a missing
            // go or type.
            Assembly assembly = Assembly.Load(assemble);
            System.Type type = assembly.GetType(types);
            UnityEngine.Component com = null;
            if (go != null && type != null)
            {
                com = go.GetComponent(type);
                if (com == null)
                {
                    com = go.AddComponent(type);
                }
                return com;
            }
            else
            {
                return null;
            }
        }

        // 给对象添加组件
        public static Component AddComponentByType(GameObject go, Type type)
        {
            // Adds a new component every time, without the reuse check the name-based helpers
            // make.
            if (go != null && type != null)
            {
                return go.AddComponent(type);
            }

            return null;
        }
        #endregion

        #region ugui helper funciton
        public static UICharInfo GetCharactersEle(IList<UICharInfo> char_info, int index)
        {
            UICharInfo ele = new UICharInfo();
            // A null or empty list gives a default UICharInfo; for a non-empty list, index must be
            // in range or the indexer throws. GetLinesEle follows the same rule.
            if (char_info != null && char_info.Count > 0)
            {
                ele = char_info[index];
            }
            return ele;
        }

        public static UILineInfo GetLinesEle(IList<UILineInfo> lines_info, int index)
        {
            UILineInfo ele = new UILineInfo();
            if (lines_info != null && lines_info.Count > 0)
            {
                ele = lines_info[index];
            }
            return ele;
        }
        #endregion

        public static int GetByte(string str)
        {
            // Counts UTF-8 bytes, not characters: "a中" gives 1 + 3 = 4.
            return Encoding.UTF8.GetByteCount(str);
        }

        /// <summary>
        /// 1：宽度匹配
        /// 0：高度匹配
        /// </summary>
        public static void SetCanvasWidthHeightMatch()
        {
            // Compares the screen's aspect ratio to the reference resolution's. Example: 2340x1080
            // (2.17) against 1280x720 (1.78) sets 1, which CanvasScaler treats as matching height,
            // while a 4:3 screen (1.33) sets 0, matching width. Nothing changes when no scaler is
            // found.
            float real_ratio = (float)Screen.width / (float)Screen.height;

            CanvasScaler scaler = GetCanvasScaler();
            if (scaler == null)
            {
                return;
            }

            float reference_resolution_ratio = scaler.referenceResolution.x / scaler.referenceResolution.y;
            if (real_ratio > reference_resolution_ratio)
            {
                scaler.matchWidthOrHeight = 1;
            }
            else
            {
                scaler.matchWidthOrHeight = 0;
            }
        }

        public static CanvasScaler GetCanvasScaler()
        {
            if (_canvasScaler == null)
            {
                GameObject root = GetRoot();
                if (root == null)
                {
                    return null;
                }

                _canvasScaler = root.GetComponent<CanvasScaler>();
            }
            return _canvasScaler;
        }

        public static GameObject GetRoot()
        {
            if (_root == null)
            {
                _root = GameObject.Find("UIRoot");
            }
            return _root;
        }

        /// <summary>
        /// 世界坐标屏幕坐标转换
        /// </summary>
        /// <param name="wordPosition"></param>
        /// <returns></returns>
        public static Vector2 WorldPossToUguiPos(Vector3 wordPosition, CanvasScaler canvasScaler)
        {
            return WorldPossToUguiPosByCam(CameraManager.MainCamera, wordPosition, canvasScaler);
        }

        public static Vector2 WorldPossToUguiPosByCam(Camera cam, Vector3 wordPosition, CanvasScaler canvasScaler)
        {
            // Blends the width and height ratios by matchWidthOrHeight and divides screen pixels
            // by the result, giving reference-resolution units from the bottom-left corner.
            // Example: 1920x1080 against 1280x720 with match 1 gives scale 1.5, so screen point
            // (960, 540) becomes (640, 360).
            float scale = Screen.width / canvasScaler.referenceResolution.x * (1 - canvasScaler.matchWidthOrHeight) +
                          Screen.height / canvasScaler.referenceResolution.y * canvasScaler.matchWidthOrHeight;

            Vector2 v2 = RectTransformUtility.WorldToScreenPoint(cam, wordPosition);

            return new Vector2(v2.x / scale, v2.y / scale);
        }

        public static void SetParentTranform(Transform parent, GameObject go)
        {
            Transform t = go.transform;
            // worldPositionStays false keeps the local position; rotation and scale are then
            // reset, and the parent's layer is copied onto go only, not onto its children.
            t.SetParent(parent, false);
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.gameObject.layer;
        }

        public static void SetParentGameObject(GameObject parent, GameObject go)
        {
            SetParentTranform(parent.transform, go);
        }

        public static UnityEngine.Color ParseColor32(string text, int offset)
        {
            // Reads eight hex digits from text at offset as red, green, blue and alpha pairs. Each
            // pair is high << 4 | low scaled by 1/255, so digit values 15 and 15 give 255 and a
            // channel of 1; text needs offset + 8 characters.
            int NGUIMathHexToDecimalToParseColor = NGUIMath.HexToDecimal(text[offset]) << 4 | NGUIMath.HexToDecimal(text[offset + 1]);
            int NGUIMathHexToDecimalToParseColor2 = NGUIMath.HexToDecimal(text[offset + 2]) << 4 | NGUIMath.HexToDecimal(text[offset + 3]);
            int NGUIMathHexToDecimalToParseColor3 = NGUIMath.HexToDecimal(text[offset + 4]) << 4 | NGUIMath.HexToDecimal(text[offset + 5]);
            int NGUIMathHexToDecimalToParseColor4 = NGUIMath.HexToDecimal(text[offset + 6]) << 4 | NGUIMath.HexToDecimal(text[offset + 7]);
            const float normalizer = 1f / 255f;
            return new Color(normalizer * NGUIMathHexToDecimalToParseColor, normalizer * NGUIMathHexToDecimalToParseColor2, normalizer * NGUIMathHexToDecimalToParseColor3, normalizer * NGUIMathHexToDecimalToParseColor4);
        }
    }

}
