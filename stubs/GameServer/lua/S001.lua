-- Summoner skill S001 (heal, the default one): cast at once on the caster; the server sends the blood it restores.
S001 = {common = false}
function S001.isSelfControl() return false end
function S001.init(alias) end
function S001.request(target) api:requestSkill(me.myGameObject, "S001") end
function S001.begin(target, data) end
function S001.middle() end
function S001.hit(obj, response) end
function S001.cancel(cd) end
function S001.finish() end
