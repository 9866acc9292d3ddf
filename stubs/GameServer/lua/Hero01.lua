-- Hero01 main script. Its skill and passive tables run in the same Lua state and use me and api.
function init(self, nativeApi) me = self; api = nativeApi end
function stay() me.component:playLoopAction("Idle") end
function move() me.component:playLoopAction("Run") end
function stop() me.component:playLoopAction("Idle") end
function die() me.component:playAction("Die") end
function revive() me.component:playLoopAction("Idle") end
function free() return 1.0 end
function levelup() end
function changeForm(form) end
