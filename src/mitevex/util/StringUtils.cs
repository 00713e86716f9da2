namespace mitevex.util
{
    /// <summary>
    /// Named by the Lua binder; no member is used from C#.
    /// </summary>
    public static class StringUtils
    {
    }
}
