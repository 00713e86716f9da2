/*
 * The base type for voice-IM messages, with a factory: GetMsg picks the message class for a
 * command id and hands Parser to that class's constructor.
 */
using YunvaIM;
public class YunvaMsgBase 
{
    public YunvaMsgBase() { }


    /// <summary>
    /// 创建消息对象
    /// </summary>
    /// <param name="CmdId">消息ID</param>
    /// <returns></returns>
    public static YunvaMsgBase GetMsg(uint CmdId,object Parser)
    {
        // Only the twelve listed command ids produce a message; any other id falls through to
        // null, so callers must check for null.
        switch (CmdId)
        {
            case ProtocolEnum.IM_THIRD_LOGIN_RESP:
                return new ImThirdLoginResp(Parser);
            case ProtocolEnum.IM_RECORD_STOP_RESP:
                return new ImRecordStopResp(Parser);

            case ProtocolEnum.IM_SPEECH_STOP_RESP:
                return new ImSpeechStopResp(Parser);


            // The constructors of this type and the next also enqueue the message on
            // YunVaImInterface.eventQueue, so GetMsg has that side effect besides returning the
            // object.
            case ProtocolEnum.IM_RECORD_FINISHPLAY_RESP:
                return new ImRecordFinishPlayResp(Parser);
           
            case ProtocolEnum.IM_NET_STATE_NOTIFY:
                return new ImNetStateNotify(Parser);
            case ProtocolEnum.IM_RECORD_VOLUME_NOTIFY:
                return new ImRecordVolumeNotify(Parser);
            case ProtocolEnum.IM_RECONNECTION_NOTIFY:
                return new ImReconnectionNotify(Parser);
            case ProtocolEnum.IM_UPLOADFILE_RESP:
                return new ImUploadFileResp(Parser);
            case ProtocolEnum.IM_DOWNLOADFILE_RESP:
                return new ImDownLoadFileResp(Parser);
            case ProtocolEnum.IM_PLAY_PERCENT_NOTIFY:
                return new ImPlayPercentNotify(Parser);
            case ProtocolEnum.IM_GET_THIRDBIND_INFO_RESP:
                return new ImGetThirdBindInfoResp(Parser);
            case ProtocolEnum.IM_CHANNEL_USER_LOGIN_RESP:
                return new ImChannelLoginResp(Parser);
            default:
                break;
        }

        return null;
    }
}
