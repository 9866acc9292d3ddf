/*
 * Base request that holds a command number and its creation time in ticks; subclasses override
 * toPBData to produce bytes.
 */
using System;

public class RequestData
{
	public int CMD = 0;
	public string time = "0";
	public RequestData()
	{
		time = DateTime.Now.Ticks.ToString ();
	}

	public virtual void init ()
	{

	}

    public virtual byte[] toPBData()
    {
        return null;
    }


}
