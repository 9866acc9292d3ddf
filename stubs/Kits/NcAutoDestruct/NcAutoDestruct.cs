// Stand-in for the FX Maker NcAutoDestruct component, not the kit: destroys its object once m_fLifeTime has passed.
using UnityEngine;

public class NcAutoDestruct : MonoBehaviour
{
	public float m_fLifeTime;
	float age;

	void OnEnable() { age = 0; }

	void Update()
	{
		age += Time.deltaTime;
		if (age >= m_fLifeTime) Destroy(gameObject);
	}
}
