/*
 * Base class for movement input handlers. Subclasses read input in update and call moveToPosition,
 * moveToDirection, moveStop or cameraFollow, which forward to delegates set by other code; each
 * call does nothing when its delegate is unset. init reads the local player's camp from RoomModel
 * and builds a raycast layer mask and a layer priority table, and orderArray depends on both.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MoveOperate
{
    public MoveToPoint DelegateMoveToPoint;
    public MoveToDirection DelegateMoveToDirection;
    public MoveStop DelegateMoveStop;
    public CameraFollow DelegateCameraFollow;
    /// <summary>
    /// Raycast layer mask with one bit for each layer the local player can click. It is built in
    /// init.
    /// </summary>
    protected int gp;
    /// <summary>
    /// Maps a layer number to its click priority, where a lower number comes first. orderArray
    /// looks layers up here.
    /// </summary>
    protected Dictionary<int, int> gq = new Dictionary<int, int>();

    public MoveOperate()
    {

    }

    public delegate bool MoveToPoint(Vector3 p_point);

    public delegate void MoveToDirection(Vector3 p_direction);

    public delegate void MoveStop();

    public delegate void CameraFollow();

    public virtual void start()
    {

    }

    public virtual void update()
    {

    }

    public virtual void init()
    {
        // init should run only once per instance, because gq is never cleared and a second call's
        // Add would throw on the duplicate keys.
        PlayerInfoInGame selfPlayer = RoomModel.Instance.getSelfPlayer();
        HeroGameData selfHero = RoomModel.Instance.getSelfHero();

        // The two camps mirror each other. The mask covers the player's own hero layer, the other
        // camp's hero, building and soldier layers, and the CampX, wall, terrain, collider and
        // shop layers. Any other camp string leaves gp at 0, so raycasts with it hit nothing.
        if (Constant.CAMP.CAMPA.ToString().Equals(selfPlayer.selectedCamp))
        {
            gp = (1 << Constant.CampAHeroLayer | 1 << Constant.CampBBuildLayer | 1 << Constant.CampBHeroLayer | 1 << Constant.CampBSoldierLayer | 1 << Constant.CampXLayer | 1 << Constant.WallLayer | 1 << Constant.TerrainLayer | 1 << Constant.ColliderLayer | 1 << Constant.ShopLayer);
            // The priorities run from the shop at 1, through the other camp's units and the
            // player's own hero, to terrain 7, collider 8 and wall 9.
            gq.Add(Constant.ShopLayer, 1);
            gq.Add(Constant.CampBHeroLayer, 2);
            gq.Add(Constant.CampBBuildLayer, 3);
            gq.Add(Constant.CampBSoldierLayer, 4);
            gq.Add(Constant.CampAHeroLayer, 5);
            gq.Add(Constant.CampXLayer, 6);
            gq.Add(Constant.TerrainLayer, 7);            
            gq.Add(Constant.ColliderLayer, 8);
            gq.Add(Constant.WallLayer, 9);
        }
        else if (Constant.CAMP.CAMPB.ToString().Equals(selfPlayer.selectedCamp))
        {
            gp = (1 << Constant.ShopLayer | 1 << Constant.CampABuildLayer | 1 << Constant.CampAHeroLayer | 1 << Constant.CampASoldierLayer | 1 << Constant.CampBHeroLayer | 1 << Constant.CampXLayer | 1 << Constant.WallLayer | 1 << Constant.TerrainLayer | 1 << Constant.ColliderLayer);
            gq.Add(Constant.ShopLayer, 1);
            gq.Add(Constant.CampABuildLayer, 2);
            gq.Add(Constant.CampAHeroLayer, 3);
            gq.Add(Constant.CampASoldierLayer, 4);
            gq.Add(Constant.CampBHeroLayer, 5);
            gq.Add(Constant.CampXLayer, 6);
            gq.Add(Constant.TerrainLayer, 7);
            gq.Add(Constant.ColliderLayer, 8);
            gq.Add(Constant.WallLayer, 9);
        }
    }

    /// <summary>
    /// Returns the delegate's result, or false when no delegate is set.
    /// </summary>
    public bool moveToPosition(Vector3 p_point)
    {
        if (DelegateMoveToPoint != null)
        {
           return DelegateMoveToPoint(p_point);
        }
        return false;
    }

    public void moveToDirection(Vector3 p_direction)
    {
        if (DelegateMoveToDirection != null)
        {
            DelegateMoveToDirection(p_direction);
        }
    }

    public void moveStop()
    {
        if (DelegateMoveStop != null)
        {
            DelegateMoveStop();
        }
    }

    public void cameraFollow()
    {
        if (DelegateCameraFollow != null)
        {
            DelegateCameraFollow();
        }
    }

    /// <summary>
    /// An in-place bubble sort by gq priority in ascending order; each pass moves the largest
    /// remaining priority to the end. Example: hits with priorities 7, 1, 5 become 1, 5, 7, so the
    /// shop hit comes first whatever the hit distances are.
    /// </summary>
    protected void orderArray(RaycastHit[] hits)
    {
        int a = 0;
        int b = 0;

        for (int i = 0; i < hits.Length - 1; i++)
        {
            for (int j = 0; j < hits.Length - 1 - i; j++)
            {
                // A hit on a layer missing from gq would throw KeyNotFoundException. Rays cast
                // with gp only reach layers that are also keys in gq.
                a = gq[hits[j].collider.gameObject.layer];
                b = gq[hits[j+1].collider.gameObject.layer];
                if (a > b)
                {
                    RaycastHit temp = hits[j];
                    hits[j] = hits[j + 1];
                    hits[j + 1] = temp;
                }
            }
        }
    }
}
