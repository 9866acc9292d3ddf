using System;
using System.Collections.Generic;
using System.Reflection;
using com.galralor;

/// <summary>
/// Serializable layout of one map. Bases, water, shops, towers, guards and heroes each keep camp A
/// and camp B in separate fields. monsters is an array of arrays, so each inner array may differ in
/// length.
/// </summary>
[Obfuscation( Exclude = true )]
[Serializable]
public class MapBasicData
{
    /// <summary>
    /// The width.
    /// </summary>
    public int width;

    /// <summary>
    /// The length.
    /// </summary>
    public int length;

    /// <summary>
    /// The block list.
    /// </summary>
    public List<int[]> blockList;

    /// <summary>
    /// The grass list.
    /// </summary>
    public Dictionary< string, List<int[]> > grassList;

    /// <summary>
    /// The basea.
    /// </summary>
    public MapBase basea;

    /// <summary>
    /// The baseb.
    /// </summary>
    public MapBase baseb;

    /// <summary>
    /// The watera.
    /// </summary>
    public MapWater watera;

    /// <summary>
    /// The waterb.
    /// </summary>
    public MapWater waterb;

    /// <summary>
    /// The shopa.
    /// </summary>
    public MapShop shopa;

    /// <summary>
    /// The shopb.
    /// </summary>
    public MapShop shopb;

    /// <summary>
    /// The towersa.
    /// </summary>
    public MapTower[] towersa;

    /// <summary>
    /// The towersb.
    /// </summary>
    public MapTower[] towersb;

    /// <summary>
    /// The guardsa.
    /// </summary>
    public MapGuard[] guardsa;

    /// <summary>
    /// The guardsb.
    /// </summary>
    public MapGuard[] guardsb;

    /// <summary>
    /// The hero list.
    /// </summary>
    public MapHero[] herosCampA;
    /// <summary>
    /// Camp B counterpart of herosCampA, which the summary above covers.
    /// </summary>
    public MapHero[] herosCampB;

    /// <summary>
    /// The monsters.
    /// </summary>
    public MapMonster[][] monsters;

    /// <summary>
    /// The main mesh list.
    /// </summary>
    public List<String> mains;

    /// <summary>
    /// The prefab mesh list.
    /// </summary>
    public List<String> prefabs; 
}
