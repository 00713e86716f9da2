/*
 * DisposeClass has an empty body; calling it does nothing.
 */
namespace mitevex.res
{
    public class RemoteAssetMgr
    {
        public static void DisposeClass()
        {
        }
    }
}
