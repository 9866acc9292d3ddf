/*
 * Select operate that, in init, finds every HeroButtonSelectComponent in the scene and hands
 * itself to each through regiestOperate.
 */
using UnityEngine;

public class HeroClickSelectOperate : SelectOperate
{
    private HeroButtonSelectComponent[] components;

    public override void init()
    {
        base.init();

        components = GameObject.FindObjectsOfType(typeof(HeroButtonSelectComponent)) as HeroButtonSelectComponent[];

        for (int i = 0; i < components.Length; i++)
        {
            components[i].regiestOperate(this);
        }
    }
}
