/*
 * Procedure whose Startup hands componentParent to Game.Init and whose Shutdown calls Game.UnInit.
 */
using UnityEngine;

public class ComponentInitProcedure : GameProcedure
{
    public GameObject componentParent;

    public override void Startup()
    {
        Game.Init(componentParent);
    }

    public override void Shutdown()
    {
        Game.UnInit();
    }
}
