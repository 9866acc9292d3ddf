/*
 * Startup jumps the view component to FirstView and loads the Game scene when JumpAsync invokes
 * its callback.
 */
using UnityEngine;

public class GameStartProcedure : GameProcedure
{
    public override void Startup()
    {
        Game.viewComponent.JumpAsync("FirstView", null, delegate(string obj){
            Application.LoadLevel("Game");
        });
    }
}
