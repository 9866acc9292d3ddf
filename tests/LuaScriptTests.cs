using System.Reflection;
using UnityEngine;
using Xunit;

// A hero's Lua, cached as the server sends it, run through the game's own HeroScript and SkillScript.
[Collection("engine")]
public class LuaScriptTests
{
    [Fact]
    public void HeroAndSkillScriptsGetNumberAndBoolsFromLua()
    {
        EngineLoop.Reset();
        Game.assetsComponent = new GameObject("assets").AddComponent<AssetsManager>();
        Game.assetsComponent.cacheComponent.addLuaData("lua/Hero.lua", "function init(self, api) me = self end function free() return 3 end");
        Game.assetsComponent.cacheComponent.addLuaData("lua/Hero_Skill.lua", "Hero_Skill = {common = true} function Hero_Skill.isSelfControl() return true end function Hero_Skill.update() return Hero_Skill.done == true end");
        GameObject go = new GameObject("hero");
        HeroScript hero = go.AddComponent<HeroScript>();
        hero.init(Game.assetsComponent.getLuaResource("Hero"), go.AddComponent<GameObjectComponent>());
        Assert.Equal(3f, hero.free());
        hero.addSkill("skill1", Game.assetsComponent.getLuaResource("Hero_Skill"), "Hero_Skill");
        SkillScript skill = hero.getSkill("skill1");
        Assert.True((bool)typeof(SkillScript).GetField("isAttack", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(skill));
        skill.excute = true;
        skill.update();
        Assert.True(skill.excute);
        hero.component.lua["Hero_Skill.done"] = true;
        skill.update();
        Assert.False(skill.excute);
    }
}
