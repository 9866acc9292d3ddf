/*
 * Shows a room invitation and lets the player accept or reject it. OnRefresh formats the inviter,
 * room mode and size into the label, and accept and reject send the room id from the same message.
 * Button and push listeners exist only while the view is enabled.
 */
using System.Text;
using UnityEngine;

public class DetailInviteFriendControl : DetailBaseMessageControl
{
	public UIButton acceptButton;

	public UIButton rejectButton;

	public UILabel messageLbl;
	void OnEnable()
	{
		EventDelegate.Add(this.acceptButton.onClick, new EventDelegate.Callback(this.OnAcceptButtonClicked));

		EventDelegate.Add(this.rejectButton.onClick, new EventDelegate.Callback(this.OnRejectButtonClicked));

        PushMessageSystemHandler.addListener("cd_lobby_tips_show", this.onPushSysMsg);
	}

	void OnDisable()
	{
		EventDelegate.Remove(this.acceptButton.onClick, new EventDelegate.Callback(this.OnAcceptButtonClicked));

		EventDelegate.Remove(this.rejectButton.onClick, new EventDelegate.Callback(this.OnRejectButtonClicked));

        PushMessageSystemHandler.removeListener("cd_lobby_tips_show", this.onPushSysMsg);
	}

	public override void OnRefresh()
	{
		var invite = base.message as NativeInviteFriendData;

		if (invite != null)
		{
			var sb = new StringBuilder();

			string gameSizeText = "1";

			// gameSize is halved into teams: 4 gives "2v2", 3 gives "1v1", and 1 or less stays
			// "1".
			if (invite.gameSize > 1)
			{
				gameSizeText = string.Format("{0}v{0}", invite.gameSize >> 1);
			}

			sb.AppendLine(string.Format("[{0}]邀请您加入游戏", invite.inviter));

			sb.AppendLine(string.Format("游戏模式:{0}", RoomModel.Instance.RoomTypeToDescription(invite.roomType)));

			sb.AppendLine(string.Format("游戏规模:{0}", gameSizeText));

			this.messageLbl.text = sb.ToString();
		}
	}

	private void OnAcceptButtonClicked()
	{
		var invite = base.message as NativeInviteFriendData;

		if (invite != null)
		{
			// Accepting leaves the message in MessageModel; only reject and the matching push
			// remove it.
			LobbyRequestHandler.requestAcceptInvite(invite.roomId);
		}
	}

	private void OnRejectButtonClicked()
	{
		var invite = base.message as NativeInviteFriendData;

		if (invite != null)
		{
			LobbyRequestHandler.requestRejectInvite(invite.roomId);
			MessageModel.Instance.RemoveMessage (base.message.GetMessageHashCode ());
		}
	}

    private void onPushSysMsg(BaseMsg msg) //删除推送消息记录
    {
        // Only a push with this id closes the invite: the message is removed and the push content
        // is shown in a prompt.
        if (msg != null && msg.id.Equals("210120"))
        {
            MessageModel.Instance.RemoveMessage(base.message.GetMessageHashCode());
            ProxyPromptDialog.Open(msg.content, null);
        }
    }
}
