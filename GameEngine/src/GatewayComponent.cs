/*
 * Holds the gateway address the client connects to. When the server sends a login-other-gateway
 * message, it stores the new address and asks the dispatcher to log in again. The initial address
 * is kept apart from the current one held in the model.
 */
using System;
using UnityEngine;
using com.galralor;

public class GatewayComponent : GameComponent
{
	private GatewayModel model;
	
	/// <summary>
	/// 显示的网关连接IP与端口
	/// </summary>
	/// <value>The host.</value>
	public String host 
	{
		// Reads the model created in DoStartup, so Startup must have run first.
		get{
			return model.GatewayIp;
		}
	}
	
	public int port 
	{
		get{
			return model.GatewayPort;
		}
	}
	
	/// <summary>
	/// 初始的网关连接IP与端口
	/// </summary>
	/// <value>The host.</value>
	public String initialHost
	{
		get;
		private set;
	}
	public int initialPort
	{
		get;
		private set;
	}

	public void DONT_USE_SetInitConnectInfo(string host, int port)
	{
		initialHost = host;
		initialPort = port;
	}

	/// <summary>
	/// 这个是给GatewayComponent使用的链接信息，具体的连接在进入游戏时才会进行。
	/// </summary>
	/// <param name="host"></param>
	/// <param name="port"></param>
	public void DONT_USE_SetConnectInfo(string host, int port)
	{
        model.GatewayIp = host;
        model.GatewayPort = port;
	}
	
	protected override void DoStartup ()
	{
		model = new GatewayModel ();
		LobbyResponseHandler.addListener (CMDConstant.cd_loginothergateway, new NetManager.MessageListener (this.OnCommondLoginOtherGatewayResponse));
	}

	protected override void DoShutdown ()
	{
		// A new delegate over the same instance method compares equal to the one added in
		// DoStartup.
		LobbyResponseHandler.removeListener (CMDConstant.cd_loginothergateway, new NetManager.MessageListener (this.OnCommondLoginOtherGatewayResponse));
	}
	
	
	/// <summary>
	/// 响应网关指示登录到另外一个网关的通知 OnCommondLoginOtherGatewayResponse
	/// </summary>
	/// <param name="data"></param>
	private void OnCommondLoginOtherGatewayResponse (CommondData data)
	{	
		CommondLoginOtherGatewayResponse resposne = data as CommondLoginOtherGatewayResponse;
		if (resposne != null) {
			GenexLogger.Log("gateway ip = " + resposne.GatewayIp + ", gateway port = " + resposne.GatewayPort);
			// The new address is stored before Login, so it is in place when Login runs.
			DONT_USE_SetConnectInfo(resposne.GatewayIp, resposne.GatewayPort);
			Game.dispatcherComponent.Login();
		} else {
			GenexLogger.LogError("PBLoginOtherGatewayRequest is null!!!");
		}
	}
	
}
