/*
 * Joystick movement. init links each active RockerComponent in the scene to this operate, which
 * then receives their direction and stop calls. If none is found, update repeats the search every
 * frame until at least one is found.
 */
using System;
using UnityEngine;

public class RockerMoveOPerate : MoveOperate
{
    private Vector2 lastDirection;
    private Vector2 firstPosition;
    private RockerComponent[] components;
    private int fingerId = -1;

    public RockerMoveOPerate()
    {
        
    }

    public override void init()
    {
        base.init();
        componentInit();
    }

    private void componentInit()
    {
        components = UnityEngine.Object.FindObjectsOfType(typeof(RockerComponent)) as RockerComponent[];
        if(components != null && components.Length > 0)
        {
            for(int i = 0;i < components.Length;++i)
            {
                components[i].registerMoveOperate(this);
            }
        }
    }

    public override void update()
    {
        if (components == null || components.Length == 0)
        {
            componentInit();
            return;
        }
    }
}
