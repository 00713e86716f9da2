namespace mitevex.util
{
    /// <summary>
    /// Photo gallery bridge; one instance, made on first request.
    /// </summary>
    public class GalleryUtil
    {
        private static GalleryUtil _instance;

        public static GalleryUtil GetInstance()
        {
            if (_instance == null)
            {
                _instance = new GalleryUtil();
            }
            return _instance;
        }
    }
}
