public partial class DestroyTargetTime
{
    /// <summary>
    /// An int, so fractional times cannot be stored here.
    /// </summary>
    public int destroyTime;
}
