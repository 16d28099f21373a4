/*
 * Sets a ToggleObject's label text by writing to every TextMeshProUGUI among its children,
 * inactive ones included, and falls back to legacy UI Text components only when no TextMeshPro
 * label exists.
 */
using TMPro;
using UnityEngine.UI;

namespace com.selmeren.util
{
    public static class ToggleObjectExtensions
    {
        private static Text[] GetLabel(this com.selmeren.client.gui.ugui.ToggleObject b)
        {
            return b.GetComponentsInChildren<Text>(true);
        }

        private static TextMeshProUGUI[] GetLabelTMPro(this com.selmeren.client.gui.ugui.ToggleObject b)
        {
            return b.GetComponentsInChildren<TextMeshProUGUI>(true);
        }

        public static void SetText(this com.selmeren.client.gui.ugui.ToggleObject b, string text)
        {
            // A null toggle is a no-op.
            if (b == null) { return; }

            var TMPros = b.GetLabelTMPro();
            // TextMeshPro labels take priority: if any exist, legacy Text children are left
            // untouched even when present.
            if (TMPros.Length > 0)
            {
                foreach (var item in TMPros)
                {
                    item.text = text;
                }
            }
            else
            {
                var texts = b.GetLabel();
                if (texts.Length > 0)
                {
                    foreach (var item in texts)
                    {
                        item.text = text;
                    }
                }
            }
        }
    }
}
