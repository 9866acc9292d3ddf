-- Hero01's second skill: a strike on the selected enemy (release 1, tapped with a target); the hit takes the blood it names.
Hero01_Skill2 = {common = false}
function Hero01_Skill2.isSelfControl() return false end
function Hero01_Skill2.init(alias) Hero01_Skill2.id = alias end
function Hero01_Skill2.request(target) if target then api:requestSkillTarget(me.myGameObject, target, Hero01_Skill2.id) end end
function Hero01_Skill2.begin(target, data) me.component:playAction("Skill2") end
function Hero01_Skill2.middle() end
function Hero01_Skill2.hit(obj, response) local c = api:getGameObjectComponent(obj) c:lostBlood(response.lb) c:showDemageText(response.lb) end
function Hero01_Skill2.cancel(cd) end
function Hero01_Skill2.finish() end
