/*
 * Flies a thrown object from its spawn point toward where its target stood when init ran, curving
 * upward and then downward. init reads myTransform, so it must run after Awake. Update calls move
 * each frame until finish is set. Once the elapsed time passes fullTime, hit shows the impact
 * effect on the target.
 */
using System.Reflection;
using UnityEngine;

[Obfuscation(Exclude = true)]
public class FlyParabola : MonoBehaviour
{
	private Transform targetTs;

	private GameObjectComponent targetComponent;

	private GameObjectComponent farComponent;

	private float targetRadius;

	private float speedX;

	private float speedY;

	private string key = string.Empty;

	private Transform myTransform;

	private Vector3 hDir = new Vector3(0f, 1f, 0f);

	private ThrowResource resource;

	private bool finish;

	private bool descending;

	private Vector3 targePos;

	private float fullTime;

	private float curTime;

	public void init(ThrowResource p_resource, Transform p_targetTs, GameObjectComponent p_targetComponent, GameObjectComponent p_farComponent, float p_speedX, float p_speedY)
	{
		resource = p_resource;
		targetComponent = p_targetComponent;
		farComponent = p_farComponent;
		targetRadius = targetComponent.property.radius;
		speedX = p_speedX;
		speedY = p_speedY;
		targetTs = p_targetTs;
		targePos = targetTs.transform.position;
		// Flight time is the straight-line distance divided by speedX, so a distance of 10 at
		// speedX 5 gives 2 seconds.
		fullTime = Vector3.Distance(targePos, myTransform.transform.position) / speedX;
	}

	private void Awake()
	{
		myTransform = base.transform;
	}

	private void Start()
	{
	}

	private void Update()
	{
		if (!finish)
		{
			move();
		}
	}

	public void move()
	{
		if (targetTs == null)
		{
			Utility.stopEffect(base.gameObject);
			return;
		}
		if (curTime > fullTime)
		{
			hit();
			finish = true;
		}
		// The descending flag makes the sign flip happen only once, at the halfway point (1 second
		// in a 2-second flight).
		if (!descending && curTime > fullTime / 2f && curTime < fullTime)
		{
			speedY *= -1f;
			descending = true;
		}
		Vector3 vector = myTransform.position + myTransform.forward * speedX * Time.deltaTime;
		Vector3 position = vector + hDir.normalized * speedY * Time.deltaTime;
		// The object only moves along forward, so speedY works by tilting the facing up or down.
		myTransform.LookAt(position);
		myTransform.position = vector;
		curTime += Time.deltaTime;
	}

	public void hit()
	{
		if (!string.IsNullOrEmpty(resource.hitAsset) && !string.IsNullOrEmpty(resource.bindPoint))
		{
			if (!string.IsNullOrEmpty(farComponent.key))
			{
				// The asset name is prefixed with the far component's key, so key "a" and hitAsset
				// "b" give "a.b".
				key = farComponent.key + "." + resource.hitAsset;
			}
			else
			{
				key = resource.hitAsset;
			}
			targetComponent.showCommondSkillEffect(key, resource.bindPoint);
		}
		if (resource.stopable)
		{
			Utility.stopEffect(base.gameObject);
			finish = true;
		}
	}
}
