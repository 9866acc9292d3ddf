/*
 * Animates a chain-and-hook effect that extends along a direction, then retracts and destroys its
 * own GameObject once fully retracted. start must be called first. It positions this object,
 * parents the chain and hook under it, and sets the chain's z scale, which serves as the current
 * length, to 0. Each frame, Update grows or shrinks that length by speed times frame time and
 * moves the hook to the chain's tip. Reaching distance, or a call to hit, switches to retracting.
 */
using UnityEngine;

public class ChainComponent : MonoBehaviour {

	private Transform myTransform;
	private Vector3 mStartPos;
	private Vector3 mDirction;
	private Transform endTransform;
	private Transform chainTransform;
	private Transform hookTransform;
	private float mSpeed;
	private float mDistance;
	private float mCost;

	private enum State
	{
		Forwad,
		Back,
	}
	/// <summary>
	/// The state defaults to Forwad, so extension begins on the first Update after start.
	/// </summary>
	private State mState;

	public void start(Vector3 fromPos, Vector3 dirction, Transform chain, Transform hook, float speed, float distance)
	{
		myTransform = transform;
		mStartPos = fromPos;
		mDirction = dirction;
		chainTransform = chain;
		hookTransform = hook;
		mSpeed = speed;
		mDistance = distance;

		myTransform.position = fromPos;
		myTransform.localScale = Vector3.one;
		myTransform.forward = dirction;

		chainTransform.parent = myTransform;
		chainTransform.localScale = new Vector3(1, 1, 0);
		chainTransform.localPosition = Vector3.zero;
		chainTransform.localRotation = Quaternion.identity;

		hookTransform.parent = myTransform;
		hookTransform.localScale = Vector3.one;
		hookTransform.localPosition = Vector3.zero;
		hookTransform.localRotation = Quaternion.identity;
	}

	public void hit(GameObject targetObj, string bind)
	{
		if (targetObj != null && targetObj.transform != null && !string.IsNullOrEmpty(bind))
		{
			Transform bind_node = Utility.findBindPoint(targetObj.transform, bind);
			endTransform = bind_node;
			// The object turns toward the target's bind point, so retraction runs along that line.
			myTransform.LookAt(endTransform);
		}
		mState = State.Back;
	}

	public void cancel()
	{
	}

	// Use this for initialization
	void Awake () {

	}

	// Update is called once per frame
	void Update () {
		mCost += Time.deltaTime;
		switch (mState)
		{
			case State.Forwad:
				fword();
				break;
			case State.Back:
				back();
				break;
		}
	}

	private void back()
	{
		float chainLength = chainTransform.localScale.z;
		if (chainLength >= 0)
		{
			chainLength -= Time.deltaTime * mSpeed;
			// Destroying this object also removes the parented chain and hook.
			if (chainLength <= 0)
			{
				GameObject.Destroy(gameObject);
				return;
			}
			chainTransform.localScale = new Vector3(1, 1, chainLength);
			hookTransform.localPosition = new Vector3(0, 0, chainLength);
		}
	}

	private void fword()
	{
		float chainLength = chainTransform.localScale.z;
		if (chainLength < mDistance)
		{
			chainLength += Time.deltaTime * mSpeed;
			// The state flips without applying the overshooting length, so the chain stops one
			// step short. For example, with distance 10, speed 20, length 9.8 and a frame time of
			// 0.02, the new length 10.2 is discarded and the chain stays at 9.8.
			if (chainLength >= mDistance)
			{
				mState = State.Back;
				return;
			}
			chainTransform.localScale = new Vector3(1, 1, chainLength);
			hookTransform.localPosition = new Vector3(0, 0, chainLength);
		}
	}
}
