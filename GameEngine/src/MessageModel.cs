using System.Collections.Generic;

/// <summary>
/// Singleton store of queued notification messages, keyed by each message's hash code so one code
/// is held at most once.
/// </summary>
public class MessageModel
{
	public delegate void OnMessageReceive(NativeMessage msg);
	public delegate void OnMessageRemoved(NativeMessage msg);
	public OnMessageReceive onMessageReceive;
	/// <summary>
	/// Removal callbacks use the receive delegate type; OnMessageRemoved is declared but not used
	/// for this field.
	/// </summary>
	public OnMessageReceive onMessageRemoved;
	
	List<NativeMessage> messageQuque = new List<NativeMessage>(100);
	Dictionary<int, NativeMessage> messageDict = new Dictionary<int, NativeMessage>(100);

	static public readonly MessageModel _instance = new MessageModel();
	static public MessageModel Instance { get{return _instance;}}

	public int Count { get{return messageQuque.Count;} }
	public List<NativeMessage> Message 
	{ 
		get{return messageQuque;} 
	}

	public void AddMessage(NativeMessage msg)
	{
		if(msg == null) { return; }
		// A zero hash code is rejected here and in RemoveMessage, so zero never becomes a key.
		int hasCode = msg.GetMessageHashCode();
		if (hasCode == 0)
        {
			UnityEngine.Debug.LogError("the hashcode of the message is zero!");
			return;
        }

		//if msg no unique key ,,return...
		if (messageDict.ContainsKey(hasCode)) { return;}

		//add to dict and quque..
		messageQuque.Add(msg);
		// The list keeps arrival order for Message; the dictionary gives lookup by hash code. Both
		// must change together.
		messageDict.Add(hasCode, msg);

		//msg call back,if has a msg delegate.
		if(onMessageReceive != null)
			onMessageReceive(msg);
	}

	/// <summary>
	/// Removes the message.
	/// </summary>
	/// <param name="hashCode">message object Hash code</param>
	/// <returns><c>true</c>, if message was removed, <c>false</c> otherwise.</returns>
	public bool RemoveMessage(int hashCode)
	{
		if(hashCode == 0) { return false; }
		if(messageDict.ContainsKey(hashCode))
		{
			// The message is fetched before removal so the callback can still be handed it.
			NativeMessage msg = messageDict[hashCode];

			//remove from dict and quque...
			bool result = messageDict.Remove(hashCode);
			messageQuque.Remove(msg);

			//msg removed call back,if has a msg delegate.
			if(result == true && onMessageRemoved != null && msg != null)
				onMessageRemoved(msg);

			return result;
		}
		return false;
	}

}
