namespace com.selmeren.client.content.screens.main
{
    /// <summary>
    /// Mark for the main screen's inner states; each is a shared instance named by its text.
    /// </summary>
    public class MainScreenType
    {
        private readonly string name;

        public MainScreenType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
