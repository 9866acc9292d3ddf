/*
 * Shows a pending friend request and answers it: OnRefresh copies the invite id, inviter uid and
 * nickname from the message, and each button sends the reply with those ids, then drops the
 * message from MessageModel.
 */
using UnityEngine;

public class AddFriendMessageControl : DetailBaseMessageControl
{
	public UILabel neiRong;
	public UIButton yes;
	public UIButton no;
	public string uid;
	public string id;
	void Start()
	{
		// Handlers are added in Start and removed in OnDestroy, so they stay wired while the
		// object is only disabled.
		EventDelegate.Add(this.yes.onClick, new EventDelegate.Callback(this.Yes));
		EventDelegate.Add(this.no.onClick, new EventDelegate.Callback(this.No));
	}
	void OnDestroy()
	{
		EventDelegate.Remove(this.yes.onClick, new EventDelegate.Callback(this.Yes));
		EventDelegate.Remove(this.no.onClick, new EventDelegate.Callback(this.No));
	}

	/// <summary>
	/// Takes the request's ids, which the reply sends back, and shows who asks.
	/// </summary>
	public override void OnRefresh()
	{
		NativeAddFriendData data = base.message as NativeAddFriendData;
		if (data != null)
		{
			id = data.invite_id;
			uid = data.inviter_uid;
			neiRong.text = data.inviter_nickname;
		}
	}

	private void Yes()
	{
		// Accept sends 1 and reject sends 0; the message is removed right after the request,
		// without waiting for a reply.
		LobbyRequestHandler.requestReplyAddFriend (id,uid,1);
		MessageModel.Instance.RemoveMessage (base.message.GetMessageHashCode ());
	}

	private void No()
	{
		LobbyRequestHandler.requestReplyAddFriend (id,uid,0);
		MessageModel.Instance.RemoveMessage (base.message.GetMessageHashCode ());
	}

}
