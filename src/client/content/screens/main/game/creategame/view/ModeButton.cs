/*
 * Returns the text, toggle and image of one mode button, plus the RectTransform of its GameObject.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.screens.main.game.creategame.view
{
    public sealed class ModeButton : MonoBehaviour
    {
        [SerializeField] Image image;
        /// <summary>
        /// icon has no getter, so it is reachable only from inside this class or through the
        /// Inspector.
        /// </summary>
        [SerializeField] Image icon;
        [SerializeField] TextMeshProUGUI text;
        [SerializeField] Toggle toggle;

        public TextMeshProUGUI Text { get { return text; } }

        public Toggle Toggle { get { return toggle; } }

        public Image Image { get { return image; } }

        /// <summary>
        /// Calls GetComponent on every read instead of caching the result.
        /// </summary>
        public RectTransform RectTransform { get { return GetComponent<RectTransform>(); } }
    }
}
