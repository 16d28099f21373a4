// Stand-in for the device's native keyboard: keeps the text it is given and whether it is shown.
namespace Code.Plugins.Android {
	public static class AKeyboardCaller {
		public static string Text = "";
		public static bool Shown;

		public static void AddText(string text) {
			Text += text;
		}

		public static void HideKeyboard() {
			Shown = false;
		}
	}
}
