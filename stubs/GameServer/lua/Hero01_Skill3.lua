-- Hero01's third skill: cast at once around the hero (release 0); the server hits the enemies in range, each hit takes the blood it names.
Hero01_Skill3 = {common = false}
function Hero01_Skill3.isSelfControl() return false end
function Hero01_Skill3.init(alias) Hero01_Skill3.id = alias end
function Hero01_Skill3.request(target) api:requestSkill(me.myGameObject, Hero01_Skill3.id) end
function Hero01_Skill3.begin(target, data) me.component:playAction("Skill3") end
function Hero01_Skill3.middle() end
function Hero01_Skill3.hit(obj, response) local c = api:getGameObjectComponent(obj) c:lostBlood(response.lb) c:showDemageText(response.lb) end
function Hero01_Skill3.cancel(cd) end
function Hero01_Skill3.finish() end
