/*
 * A message for finished voice playback: the constructor reads result (field 1, 0 on success per
 * the header), describe (field 2) and ext (field 3) from the native parser handle, queues itself
 * on eventQueue under IM_RECORD_FINISHPLAY_RESP, then logs the three values.
 */
using YunvaMini;

namespace YunvaIM
{
    /**
    @brief 播放语音流成功

    @param result  成功为 0

    @param ext 语音附带信息
    */
    public class ImRecordFinishPlayResp:YunvaMsgBase
    {
        public uint  result;
        public string describe;
        public string  ext;
        
        public ImRecordFinishPlayResp(object Parser)
        {
            uint tempParser = (uint)Parser;
            result = (uint)YunVaImInterface.parser_get_uint32(tempParser, 1);
            describe = YunVaImInterface.IntPtrToString(YunVaImInterface.parser_get_string(tempParser, 2), false);
            ext = YunVaImInterface.IntPtrToString(YunVaImInterface.parser_get_string(tempParser, 3), false);

            YunVaImInterface.eventQueue.Enqueue(new InvokeEventClass(ProtocolEnum.IM_RECORD_FINISHPLAY_RESP,this));
            YunvaLogPrint.YvDebugLog("ImRecordFinishPlayResp", string.Format("result:{0},describe:{1},ext:{2}",result, describe, ext));
        }


   
    }
}
