-- Summoner skill S002 (haste): cast at once on the caster; the server raises its speed for a while.
S002 = {common = false}
function S002.isSelfControl() return false end
function S002.init(alias) end
function S002.request(target) api:requestSkill(me.myGameObject, "S002") end
function S002.begin(target, data) end
function S002.middle() end
function S002.hit(obj, response) end
function S002.cancel(cd) end
function S002.finish() end
