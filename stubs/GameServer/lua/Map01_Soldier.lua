-- Map01's soldier: its main script plays its states.
function init(self, nativeApi) me = self; api = nativeApi end
function stay() me.component:playLoopAction("Idle") end
function move() me.component:playLoopAction("Run") end
function stop() me.component:playLoopAction("Idle") end
function die() me.component:playAction("Die") end
function revive() me.component:playLoopAction("Idle") end
