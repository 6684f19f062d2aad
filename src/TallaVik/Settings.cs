namespace TallaVik
{
    public class Settings
    {
        public string m_settingsPath;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Settings()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Setting ReadSettings()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteSettings(Setting setting)
        {
        }
    }

    /// <summary>
    /// Each instance holds one set of the user's choices: output folder, last used path and last
    /// audio format.
    /// </summary>
    public class Setting
    {
        public string m_output;
        public string m_lastPath;
        public string m_lastFormat;
        /// <summary>
        /// These three are static, so every Setting shares one value rather than keeping its own.
        /// </summary>
        public static string OUTPUT;
        public static string LASTPATH;
        public static string LASTFORMAT;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Setting()
        {
        }
    }
}
