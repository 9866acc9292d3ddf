/*
 * Holds the message a detail view shows; UpdateView stores it, then calls the overridable
 * OnRefresh.
 */
using UnityEngine;

public class DetailBaseMessageControl : MonoBehaviour 
{
	public NativeMessage message{ get; private set;}

	public void UpdateView(NativeMessage msg)
	{
		this.message = msg;
		OnRefresh();
	}
	public virtual void OnRefresh()
	{
		
	}
}
