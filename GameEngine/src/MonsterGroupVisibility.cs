/*
 * A plain record of one monster group's name, visibility flag and countdown. It is stamped with
 * local time in ticks whenever it is created or overwritten through update.
 */
using UnityEngine;
using System;

[global::System.Reflection.Obfuscation(Exclude = true)]
public class MonsterGroupVisibility  {

    public string name;
    public bool show;
    public float countdown;


    /// <summary>
    /// This is DateTime.Now.Ticks, in 100-nanosecond units, taken at the last constructor or update
    /// call.
    /// </summary>
    public long updattime;

    public MonsterGroupVisibility(string p_name, bool p_show, float p_countdown)
    {
        countdown = p_countdown;
        show = p_show;
        name = p_name;
        updattime=System.DateTime.Now.Ticks;
    }


    public void update(string p_name,bool p_show,float p_countdown)
    {
        countdown = p_countdown;
        show = p_show;
        name = p_name;
        updattime = System.DateTime.Now.Ticks;
    }


}
