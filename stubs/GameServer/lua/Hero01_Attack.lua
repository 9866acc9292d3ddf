-- Hero01's basic attack: asks the server to strike the chosen target; the hit takes the blood it names.
Hero01_Attack = {common = true}
function Hero01_Attack.isSelfControl() return false end
function Hero01_Attack.init(alias) Hero01_Attack.id = alias end
function Hero01_Attack.request(target) if target then api:requestSkillTarget(me.myGameObject, target, Hero01_Attack.id) end end
function Hero01_Attack.begin(target, data) me.component:playAction("Attack") end
function Hero01_Attack.middle() end
function Hero01_Attack.hit(obj, response) local c = api:getGameObjectComponent(obj) c:lostBlood(response.lb) c:showDemageText(response.lb) end
function Hero01_Attack.cancel(cd) end
function Hero01_Attack.finish() end
