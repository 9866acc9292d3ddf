using UnityEngine;
using com.galralor;

/// <summary>
/// The class for the element component to the hero.
/// </summary>
public class ElementComponent : MonoBehaviour
{
    /// <summary>
    /// The camp.
    /// CAMPA = 0 ,
    /// CAMPB = 1 ,
    /// CAMPX = 2 ,
    /// NONE = 3 ,
    /// </summary>
    public CAMP camp;

    /// <summary>
    /// The type.
    /// Collider = 0 ,
    /// Terrain = 1 ,
    /// Base = 2 ,
    /// Tower = 3 ,
    /// Monstergroup = 4 ,
    /// Monster = 5 ,
    /// HEROGROUP = 6 ,
    /// Hero = 7 ,
    /// Grass = 8 ,
    /// Water = 9,
    /// SHOP = 10 ,
    /// Guard = 11 ,
    /// BUILDCOLLIDER = 12 ,
    /// </summary>
    public TYPE type;

    /// <summary>
    /// The amulet.
    /// </summary>
    public AMULET amulet;

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Members count up from NONE = 0, with six A entries and then six B entries, so each B value
    /// is its A counterpart plus 6 (A_T1 = 1, B_T1 = 7). Unity stores this field as that number, so
    /// inserting a member shifts every later value already saved in scenes and prefabs.
    /// </summary>
    public enum AMULET
    {

        /// <summary>
        /// The none.
        /// </summary>
        NONE=0,

        /// <summary>
        /// The A-t1.
        /// </summary>
        A_T1,

        /// <summary>
        /// The A-t2.
        /// </summary>
        A_T2,

        /// <summary>
        /// The A-t3.
        /// </summary>
        A_T3,

        /// <summary>
        /// The A-g1.
        /// </summary>
        A_G1,

        /// <summary>
        /// The A-g2.
        /// </summary>
        A_G2,

        /// <summary>
        /// The A-base.
        /// </summary>
        A_Base,

        /// <summary>
        /// The B-t1.
        /// </summary>
        B_T1,

        /// <summary>
        /// The B-t2.
        /// </summary>
        B_T2,

        /// <summary>
        /// The B-t3.
        /// </summary>
        B_T3,

        /// <summary>
        /// The B-g1.
        /// </summary>
        B_G1,

        /// <summary>
        /// The B-g2.
        /// </summary>
        B_G2,

        /// <summary>
        /// The B-base.
        /// </summary>
        B_Base
    }
    /// <summary>
    /// CAMPA is fixed at 0 and the rest follow as 1, 2 and 3, matching the list on the camp field.
    /// Reordering members would remap camps already saved as numbers.
    /// </summary>
    public enum CAMP
    {

        /// <summary>
        /// The camp a.
        /// </summary>
        CAMPA = 0,

        /// <summary>
        /// The camp b.
        /// </summary>
        CAMPB,

        /// <summary>
        /// The camp x.
        /// </summary>
        CAMPX,


        /// <summary>
        ///None
        /// </summary>
        NONE
    }
    /// <summary>
    /// Numbered 0 to 12 in declaration order, the same numbers listed on the type field, so keep
    /// both in step when adding or moving a member.
    /// </summary>
    public enum TYPE
    {

        /// <summary>
        /// The collider.
        /// </summary>
        COLLIDER = 0,

        /// <summary>
        /// The TERRAIN.
        /// </summary>
        TERRAIN,

        /// <summary>
        /// The BASE.
        /// </summary>
        BASE,

        /// <summary>
        /// The TOWER.
        /// </summary>
        TOWER,

        /// <summary>
        /// The monstergroup.
        /// </summary>
        MONSTERGROUP,

        /// <summary>
        /// The monster.
        /// </summary>
        MONSTER,

        /// <summary>
        /// The HEROGROUP.
        /// </summary>
        HEROGROUP,

        /// <summary>
        /// The hero.
        /// </summary>
        HERO,

        /// <summary>
        /// The GRASS.
        /// </summary>
        GRASS,

        /// <summary>
        /// The water.
        /// </summary>
        WATER,

        /// <summary>
        /// The shop.
        /// </summary>
        SHOP,

        /// <summary>
        /// The guard.
        /// </summary>
        GUARD,

        /// <summary>
        /// The buildcollider
        /// </summary>
        BUILDCOLLIDER
    }
}
