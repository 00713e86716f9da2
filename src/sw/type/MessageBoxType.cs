
namespace sw.type
{
    /// <summary>
    /// Kinds of message box (UITools names it; no value is read yet).
    /// </summary>
    public enum MessageBoxType
    {
    }
}
