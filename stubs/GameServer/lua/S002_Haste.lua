-- The buff of summoner skill S002 (haste): the server times it; the client only shows its icon while it lasts.
S002_Haste = {}
function S002_Haste.bind(buff) end
function S002_Haste.finish(buff) end
