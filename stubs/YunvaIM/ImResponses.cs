// Stand-in for the YunVa IM voice SDK: the reply messages it answers with, read from a parser like the game's ImNetStateNotify.
using YunvaMini;

namespace YunvaIM
{
    public class ImThirdLoginResp : YunvaMsgBase
    {
        public int result;
        public string msg;

        public ImThirdLoginResp(object Parser)
        {
            uint tempParser = (uint)Parser;
            result = YunVaImInterface.parser_get_integer(tempParser, 1);
            msg = YunVaImInterface.IntPtrToString(YunVaImInterface.parser_get_string(tempParser, 2), false);
            YunVaImInterface.eventQueue.Enqueue(new InvokeEventClass(ProtocolEnum.IM_THIRD_LOGIN_RESP, this));
        }
    }

    public class ImRecordStopResp : YunvaMsgBase
    {
        public string strfilepath;
        public uint time;

        public ImRecordStopResp(object Parser)
        {
            uint tempParser = (uint)Parser;
            strfilepath = YunVaImInterface.IntPtrToString(YunVaImInterface.parser_get_string(tempParser, 1), false);
            time = YunVaImInterface.parser_get_uint32(tempParser, 2);
            YunVaImInterface.eventQueue.Enqueue(new InvokeEventClass(ProtocolEnum.IM_RECORD_STOP_RESP, this));
        }
    }

    public class ImSpeechStopResp : YunvaMsgBase
    {
        public int result;
        public string text;
        public string msg;

        public ImSpeechStopResp(object Parser)
        {
            uint tempParser = (uint)Parser;
            result = YunVaImInterface.parser_get_integer(tempParser, 1);
            text = YunVaImInterface.IntPtrToString(YunVaImInterface.parser_get_string(tempParser, 2), false);
            msg = YunVaImInterface.IntPtrToString(YunVaImInterface.parser_get_string(tempParser, 3), false);
            YunVaImInterface.eventQueue.Enqueue(new InvokeEventClass(ProtocolEnum.IM_SPEECH_STOP_RESP, this));
        }
    }

    public class ImUploadFileResp : YunvaMsgBase
    {
        public int result;
        public string fileurl;
        public string msg;

        public ImUploadFileResp(object Parser)
        {
            uint tempParser = (uint)Parser;
            result = YunVaImInterface.parser_get_integer(tempParser, 1);
            fileurl = YunVaImInterface.IntPtrToString(YunVaImInterface.parser_get_string(tempParser, 2), false);
            msg = YunVaImInterface.IntPtrToString(YunVaImInterface.parser_get_string(tempParser, 3), false);
            YunVaImInterface.eventQueue.Enqueue(new InvokeEventClass(ProtocolEnum.IM_UPLOADFILE_RESP, this));
        }
    }

    public class ImRecordVolumeNotify : YunvaMsgBase
    {
        public int v_volume;

        public ImRecordVolumeNotify(object Parser)
        {
            v_volume = YunVaImInterface.parser_get_integer((uint)Parser, 1);
            YunVaImInterface.eventQueue.Enqueue(new InvokeEventClass(ProtocolEnum.IM_RECORD_VOLUME_NOTIFY, this));
        }
    }

    // Never sent by this stand-in.
    public class ImReconnectionNotify : YunvaMsgBase
    {
        public ImReconnectionNotify(object Parser) { }
    }

    public class ImDownLoadFileResp : YunvaMsgBase
    {
        public ImDownLoadFileResp(object Parser) { }
    }

    public class ImPlayPercentNotify : YunvaMsgBase
    {
        public ImPlayPercentNotify(object Parser) { }
    }

    public class ImGetThirdBindInfoResp : YunvaMsgBase
    {
        public ImGetThirdBindInfoResp(object Parser) { }
    }

    public class ImChannelLoginResp : YunvaMsgBase
    {
        public ImChannelLoginResp(object Parser) { }
    }
}
