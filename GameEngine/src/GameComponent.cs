/*
 * Base for components the game starts and stops: Startup runs DoStartup, and Shutdown runs
 * DoShutdown at most once per Startup.
 */
using UnityEngine;
using System.Reflection;

[Obfuscation(Exclude = true)]
public class GameComponent : MonoBehaviour
{

	public bool isExited { get; private set; }
	
    public void Startup ()
	{
        DoStartup ();
        
        isExited = false;
    }

    public void Shutdown()
	{
        if (isExited) return;
        
        DoShutdown ();

        isExited = true;
    }

	
    protected virtual void DoStartup()
	{
		
	}
	
    protected virtual void DoShutdown()
	{
		
	}
}
