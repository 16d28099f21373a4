/*
 * Keeps one instance, created by Create under the scene object named "Listeners", that shows and
 * hides the smiles keyboard object and passes keyboard input on. SetText hands text to the Android
 * keyboard caller, and Done forwards to the chat. SetKeyboard must run before ShowSmiles or
 * HideSmiles.
 */
using com.selmeren.client;
using com.selmeren.util;

namespace Plugins
{
    public class KeyboardListener : UnityEngine.MonoBehaviour
    {
        UnityEngine.GameObject smilesKeyboard;

        static KeyboardListener instance;

        bool keyboardShown;

        /// <summary>
        /// Returns null until Create has run.
        /// </summary>
        public static KeyboardListener GetInstance()
        {
            return instance;
        }

        public static void Create()
        {
            KeyboardListener keyboardListener = GameObjectUtils.CreateWithComponent<KeyboardListener>(null);
            // Passing false keeps the listener's local position, rotation and scale unchanged when
            // it is reparented.
            keyboardListener.transform.SetParent(UnityEngine.GameObject.Find("Listeners").transform, false);
            instance = keyboardListener;
        }

        public void SetKeyboard(UnityEngine.GameObject keyboardObject)
        {
            smilesKeyboard = keyboardObject;
        }

        public void ShowSmiles(string param)
        {
            smilesKeyboard.SetActive(true);
            // Moving it to the last sibling index makes it draw above its sibling UI elements.
            smilesKeyboard.transform.SetAsLastSibling();
        }

        public void HideSmiles(string param)
        {
            smilesKeyboard.SetActive(false);
        }

        public void Done()
        {
            Env.GetChat().irc.chat.Done();
        }

        public void SetText(string text)
        {
            Code.Plugins.Android.AKeyboardCaller.AddText(text);
        }

        public bool IsKeyboardShown()
        {
            return keyboardShown;
        }
        public void SetKeyboardShown(bool value)
        {
            keyboardShown = value;
        }

         
        [System.Runtime.InteropServices.DllImport("__Internal")]
        static extern void UnityKeyboardInterface_HideKeyboard();
         

        [System.Runtime.InteropServices.DllImport("__Internal")]
        static extern void UnityKeyboardInterface_AddText(string text);

        public void HideKeyboard()
        {
            // The flag is cleared before the Android hide call.
            keyboardShown = false;

            Code.Plugins.Android.AKeyboardCaller.HideKeyboard();
        }
    }
}
