namespace Common.Logger
{
    /// <summary>Values the program hands to its logging: where logs go, which database and version wrote them.</summary>
    public static class LogSettingsDTO
    {
        public static string logPath;
        public static string dbFullName;
        public static string programVersion;
        public static string restPath;
    }
}
