-- Map01's base: a building that stands until it falls; its main script only plays its states.
function init(self) me = self end
function stay() end
function move() end
function stop() end
function die() me.component:playAction("Die") end
function revive() end
