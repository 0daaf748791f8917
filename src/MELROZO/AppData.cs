namespace MELROZO
{
    /// <summary>
    /// The app's customisation: the colour a successful result is shown in.
    /// </summary>
    public static class AppData
    {
        public static AppContext MContext = new AppContext();

        public class AppContext
        {
            public CustomizePreferences CustomizePref = new CustomizePreferences();
        }

        public class CustomizePreferences
        {
            public string successColor = "#2E7D32";
        }
    }
}
