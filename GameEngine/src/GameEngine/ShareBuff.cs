/*
 * Holds one buff's four Lua hook functions; any hook the script lacks stays null.
 */
using LuaInterface;
namespace GameEngine
{
    public class ShareBuff
    {
        public LuaFunction bindFunction;
        public LuaFunction effectFunction;
        public LuaFunction finishFunction;
        public LuaFunction moveFunction;
        public ShareBuff()
        { }
    }
}
