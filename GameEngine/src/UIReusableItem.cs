/*
 * Base for pooled grid cells: UIReusableGrid calls Init with the cell's model when it spawns the
 * cell visible and Reset before returning it to the pool, and subclasses override OnInit and
 * OnReset.
 */
using UnityEngine;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class UIReusableItem : PooledObject
{
	protected override void OnDespawned ()
	{
		base.OnDespawned ();
	}

	protected override void OnSpawned ()
	{
		base.OnSpawned ();
	}

	public void Init(ReusableModel model)
	{
		OnInit(model);
	}

	protected virtual void OnInit(ReusableModel model){}

	public void Reset()
	{
		OnReset();
	}

	protected virtual void OnReset(){}
}
