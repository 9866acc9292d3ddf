/*
 * Carries the settings a shop tab's content view receives: shared toggle group, selection and
 * reposition callbacks, property filter.
 */
using UnityEngine;

public class EquipBaseContentViewController : MonoBehaviour
{
	public delegate void OnEquipmentSelect(EquipmentInfoConfig config, EquipCell ec);
	public delegate void OnReposition();

	public int toggleGroup;
	public OnEquipmentSelect onEquipmentSelect;
	public OnReposition onReposition;

	public string filterProperties
	{
		get;
		set;
	}
}
