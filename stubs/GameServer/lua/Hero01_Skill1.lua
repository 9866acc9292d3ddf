-- Hero01's skill: cast at once around the hero (release 0), with a target when one is given; each hit takes the blood it names.
Hero01_Skill1 = {common = false}
function Hero01_Skill1.isSelfControl() return false end
function Hero01_Skill1.init(alias) Hero01_Skill1.id = alias end
function Hero01_Skill1.request(target)
  if target then api:requestSkillTarget(me.myGameObject, target, Hero01_Skill1.id) else api:requestSkill(me.myGameObject, Hero01_Skill1.id) end
end
function Hero01_Skill1.begin(target, data) me.component:playAction("Skill1") end
function Hero01_Skill1.middle() end
function Hero01_Skill1.hit(obj, response) local c = api:getGameObjectComponent(obj) c:lostBlood(response.lb) c:showDemageText(response.lb) end
function Hero01_Skill1.cancel(cd) end
function Hero01_Skill1.finish() end
