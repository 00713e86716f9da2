// Stand-in for the YunVa IM voice SDK: the native message layer (parsers holding reply fields, the event queue).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace YunvaMini
{
    public class InvokeEventClass
    {
        public uint eventType;
        public object dataObj;

        public InvokeEventClass(uint eventType, object dataObj)
        {
            this.eventType = eventType;
            this.dataObj = dataObj;
        }
    }

    public class YunVaImInterface
    {
        public static Queue<InvokeEventClass> eventQueue = new Queue<InvokeEventClass>();

        private static Dictionary<uint, object[]> parsers = new Dictionary<uint, object[]>();
        private static List<IntPtr> strings = new List<IntPtr>();
        private static uint nextParser;

        // Field n of the parser is fields[n - 1]; the message built from it queues itself on eventQueue.
        internal static YunvaMsgBase Build(uint cmdId, object[] fields)
        {
            uint parser = ++nextParser;
            parsers[parser] = fields;
            try
            {
                return YunvaMsgBase.GetMsg(cmdId, parser);
            }
            finally
            {
                parsers.Remove(parser);
                foreach (IntPtr p in strings)
                {
                    Marshal.FreeCoTaskMem(p);
                }
                strings.Clear();
            }
        }

        public static int parser_get_integer(uint parser, int field)
        {
            return Convert.ToInt32(parsers[parser][field - 1]);
        }

        public static uint parser_get_uint32(uint parser, int field)
        {
            return Convert.ToUInt32(parsers[parser][field - 1]);
        }

        public static IntPtr parser_get_string(uint parser, int field)
        {
            IntPtr p = Marshal.StringToCoTaskMemUTF8((string)parsers[parser][field - 1]);
            strings.Add(p);
            return p;
        }

        public static string IntPtrToString(IntPtr ptr, bool isFree)
        {
            return Marshal.PtrToStringUTF8(ptr);
        }
    }
}
