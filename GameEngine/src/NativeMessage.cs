using UnityEngine;


/// <summary>
/// Native message.
/// </summary>
public class NativeMessage
{
	/// <summary>
	/// The CM.
	/// </summary>
	public string CMD;
	/// <summary>
	/// Checks whether the given message is the same as this one.
	/// </summary>
	/// <returns>True if both messages have the same hash code.</returns>
	/// <param name="msg">Message.</param>
	public bool IsSameMessage( NativeMessage msg )
	{
		// The same instance matches at once. Otherwise only hash codes are compared, so two
		// different messages whose hashes collide also count as the same. A null msg throws here.
		if ( msg == this )
			return true;
		
		return GetMessageHashCode() == msg.GetMessageHashCode();
	}
	
	/// <summary>
	/// Gets the message hash code.
	/// </summary>
	/// <returns>The message hash code.</returns>
	public virtual int GetMessageHashCode()
	{
		// A message with no CMD hashes to 0.
		return CMD != null ? CMD.GetHashCode() : 0;
	}
	
	
}
