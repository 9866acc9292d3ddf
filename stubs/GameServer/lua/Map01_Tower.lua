-- Map01's tower: a building that stands; its main script only plays its states.
function init(self, nativeApi) me = self; api = nativeApi end
function stay() me.component:playLoopAction("Idle") end
function move() end
function stop() end
function die() me.component:playAction("Die") end
function revive() end
