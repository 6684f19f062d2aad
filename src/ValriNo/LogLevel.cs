namespace ValriNo
{
    /// <summary>
    /// How much a message written with Log.Write matters.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error
    }
}
