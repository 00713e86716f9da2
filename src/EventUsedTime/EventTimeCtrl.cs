namespace EventUsedTime
{
    /// <summary>
    /// Event-timing record, kept like ProtoTimeCtrl. Nothing records event times, so
    /// WriteRecord has nothing to write.
    /// </summary>
    public class EventTimeCtrl
    {
        static EventTimeCtrl _instance = null;

        public static EventTimeCtrl Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new EventTimeCtrl();
                }
                return _instance;
            }
        }

        public void WriteRecord()
        {
        }
    }
}
