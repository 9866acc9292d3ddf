/*
 * Select operate that, in init, finds every ChangeSelectComponent in the scene and registers
 * itself with each, so their clicks forward selections through it.
 */
using UnityEngine;

public class ChangeSelectOperate : SelectOperate
{
    private ChangeSelectComponent[] components;

    public override void init()
    {
        base.init();

        components = GameObject.FindObjectsOfType(typeof(ChangeSelectComponent)) as ChangeSelectComponent[];

        for (int i = 0; i < components.Length; i++)
        {
            components[i].registerSelectOperate(this);
        }
    }
}
