/*
 * Turns login-stage server commands into EventDispatcher events and gateway actions. On a
 * successful login, it shows a loading message and passes the returned gateway address, port, temp
 * id, account name, zone and key to ServerHandler to connect to the gateway. Login and gateway
 * failures both report the return code and then ask for the socket to be closed. A kick-out raises
 * a generic event followed by one that carries the reason.
 */
using UnityEngine;
using Common;

namespace mitevex.game
{
	public class LogonUserCmdProcessor : BaseCmdProcessor {

		private MessageBoxData msgBox;
		public LogonUserCmdProcessor() : base()
		{
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_RETURN_LOGIN_SUCCESS, new CmdHandler<ProtoCmd.stServerReturnLoginSuccessCmd>(this.loginSuccess));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_RETURN_LOGIN_FAILED, new CmdHandler<ProtoCmd.stServerReturnLoginFailedCmd>(this.loginFailed));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_GATE_LOGIN_FAILED, new CmdHandler<ProtoCmd.stGateReturnLoginFailedCmd>(this.gateLoginFailed));
			addProcessor((int)ProtoCmd.EUSERCMD.USER_CMD_KICKOUT_USER, new CmdHandler<ProtoCmd.stKickOutUserCmd>(this.onKickOut));
		}
		
		public void loginFailed(ProtoCmd.stServerReturnLoginFailedCmd cmd)
		{
			Debug.Log("login failed:" + cmd.byReturnCode);
			switch (cmd.byReturnCode)
			{
				case (byte)ProtoCmd.LOGIN_RETURN_CODE.LOGIN_RETURN_RELOGIN://账户已登录
				{
					// An already-logged-in code first dispatches change.account.handler with true;
					// every other code only reaches the shared failure events below.
					EventDispatcher.DispatchEvent("change.account.handler", true);
					break;
				}
				case (byte)ProtoCmd.LOGIN_RETURN_CODE.LOGIN_RETURN_SERVER_ERROR://账户异常
				{
					break;
				}
				default:
				{
					break;
				}
			}
			// For every return code, the failure code is dispatched first and the socket-close
			// request second.
			EventDispatcher.DispatchEvent("socket.normal.login.fail", cmd.byReturnCode);
            EventDispatcher.DispatchEvent("scene.close.socket");
		}

		private void Reconnect()
		{
			// Any message box is destroyed and the reference cleared before the reconnect event,
			// so a later call does not destroy it again.
			if (msgBox != null)
				UnityEngine.Object.Destroy(msgBox.gameObject);
			msgBox = null;
			EventDispatcher.DispatchEvent ("server.reconnect");
		}

		private void loginSuccess(ProtoCmd.stServerReturnLoginSuccessCmd cmd)
		{
            EventDispatcher.DispatchEvent("uilayer.show.loading.info", "正在登录网关");
			// The loading text goes out before the gateway connect.
			ServerHandler.Instance.connectGateway(cmd.pstrIP, cmd.wdPort, cmd.loginTempID, cmd.accName,cmd.zone,cmd.key);
            // The account name is recorded for logging once the gateway connect has been issued.
            mitevex.util.LoggerHelper.userid = cmd.accName;
            // The toolbar is shown only when an SDK interface is present.
            if (mitevex.sdk.SDKFactory.getInterface != null)
            {
                mitevex.sdk.SDKFactory.getInterface.ShowToolBar(2);
            }
		}
		private void onKickOut(ProtoCmd.stKickOutUserCmd cmd)
		{
			EventDispatcher.DispatchEvent("socket.kickout");
			EventDispatcher.DispatchEvent("socket.kickout.type", cmd.reason);
		}

		private void onRelogin()
		{
			//断线重连尝试，切换登陆场景
			EventDispatcher.DispatchEvent("change.account.handler", false);
		}
		/// <summary>
		/// Ends the same way as loginFailed, with the failure code and then the socket-close
		/// request, but has no per-code branch.
		/// </summary>
		public void gateLoginFailed(ProtoCmd.stGateReturnLoginFailedCmd cmd)
		{
			Debug.Log("gate login failed byReturnCode:" + cmd.byReturnCode);
			EventDispatcher.DispatchEvent("socket.normal.login.fail", cmd.byReturnCode);
            EventDispatcher.DispatchEvent("scene.close.socket");
		}
	}
}
