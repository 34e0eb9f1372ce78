namespace WinStarPosApp
{
    /// <summary>
    ///  Application configuration, as the Windows Forms template generates it; on net48 the SDK makes none.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
