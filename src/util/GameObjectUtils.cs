/*
 * Extension helpers for Unity UI objects: building a RectTransform object with a component,
 * getting or adding components, toggling activation, reparenting onto a parent's position, and
 * setting text on Text or TextMeshPro labels.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace com.selmeren.util
{
    public static class GameObjectUtils
    {
        /// <summary>
        /// A new UI object (on a RectTransform) holding the component; named after the type unless
        /// a name is given.
        /// </summary>
        public static T CreateWithComponent<T>(string name = null) where T : Component
        {
            var go = new GameObject(name ?? typeof(T).Name);
            // This is added before T, so T is put on an object that already has a RectTransform.
            go.AddComponent<RectTransform>();
            return go.AddComponent<T>();
        }

        public static T GetOrAddComponent<T>(this GameObject go) where T : Component
        {
            T c = go.GetComponent<T>();
            return c != null ? c : go.AddComponent<T>();
        }

        public static void SetVisible(this GameObject go, bool visible)
        {
            go.SetActive(visible);
        }

        public static void SetVisible(this Component c, bool visible)
        {
            c.gameObject.SetActive(visible);
        }

        public static void AddChildAndReset(this RectTransform parent, RectTransform child)
        {
            child.SetParent(parent, false);
            // With worldPositionStays false the child keeps its local values, and this line then
            // moves it onto the parent's world position, so their pivots meet.
            child.position = parent.position;
        }

        public static bool IsNullOrDestroyed(this Object o)
        {
            // Unity's overloaded == on Object is true both for null and for an object that has
            // been destroyed.
            return o == null;
        }

        /// <summary>
        /// Sets a Text or TextMeshPro graphic's text.
        /// </summary>
        public static void SetText(this Graphic g, string text)
        {
            if (g is Text)
            {
                ((Text)g).text = text;
            }
            else if (g is TextMeshProUGUI)
            {
                ((TextMeshProUGUI)g).text = text;
            }
        }

        /// <summary>
        /// Sets the button's labels.
        /// </summary>
        public static void SetText(this Button b, string text)
        {
            // Passing true includes inactive children, and SetText leaves unchanged any graphic
            // that is neither Text nor TextMeshPro, such as an image.
            foreach (Graphic g in b.GetComponentsInChildren<Graphic>(true))
            {
                g.SetText(text);
            }
        }
    }

    public static class Pivot2
    {
        public static readonly Vector2 TopLeft = new Vector2(0, 1);
    }
}
