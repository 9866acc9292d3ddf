-- Hero01's passive: its effect is the server's; the client only holds the table.
Hero01_Passive = {common = false}
function Hero01_Passive.isSelfControl() return false end
function Hero01_Passive.init(alias) end
function Hero01_Passive.begin() end
function Hero01_Passive.cancel(cd) end
function Hero01_Passive.finish() end
