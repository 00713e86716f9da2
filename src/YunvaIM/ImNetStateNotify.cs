/*
 * A message for a network-state change: the constructor reads field 1 of the native parser handle
 * as a YvNet value, logs it and queues itself under IM_NET_STATE_NOTIFY.
 */
using YunvaMini;

namespace YunvaIM
{
    /* **************************************************************
    @brief 网络状态变化通知

    @param netState 当前网络状态
    ***************************************************************/
    public class ImNetStateNotify:YunvaMsgBase
    {
        public YvNet netState;//当前网络状态

        public ImNetStateNotify(object Parser)
        {
            // Parser must hold a boxed uint; any other boxed type throws InvalidCastException.
            uint tempParser = (uint)Parser;
            netState = (YvNet)YunVaImInterface.parser_get_integer(tempParser, 1);

            YunvaLogPrint.YvDebugLog("ImNetStateNotify", string.Format("netState:{0}", netState));
            YunVaImInterface.eventQueue.Enqueue(new InvokeEventClass(ProtocolEnum.IM_NET_STATE_NOTIFY,this));
        }
        
    }
}
