// Stand-in for LuaInterface, not the kit: a thin adapter over NLua 1.7.9 with only the members this game calls.
using System;

namespace LuaInterface
{
	public class LuaException : Exception
	{
		public LuaException(string message, Exception inner) : base(message, inner) { }
	}

	public class LuaState
	{
		NLua.Lua lua;

		// Created on first use; the 5.1 names the scripts may use are mapped onto Lua 5.4.
		NLua.Lua L
		{
			get
			{
				if (lua == null)
				{
					lua = new NLua.Lua();
					lua.DoString("unpack = unpack or table.unpack; loadstring = loadstring or load; table.getn = table.getn or function(t) return #t end; math.pow = math.pow or function(a, b) return a ^ b end");
				}
				return lua;
			}
		}

		public object[] DoString(string chunk)
		{
			try { return LuaFunction.Convert(L.DoString(chunk)); }
			catch (NLua.Exceptions.LuaException e) { throw new LuaException(e.Message, e); }
		}

		// Walks a dotted path one name at a time, so a missing table on the way gives null instead of NLua's unprotected lookup.
		public object this[string path]
		{
			get
			{
				string[] names = path.Split('.');
				object o = L[names[0]];
				for (int i = 1; i < names.Length && o != null; i++)
				{
					NLua.LuaTable t = o as NLua.LuaTable;
					o = t == null ? null : t[names[i]];
				}
				return o;
			}
			set
			{
				int dot = path.LastIndexOf('.');
				if (dot < 0) { L[path] = value; return; }
				NLua.LuaTable t = this[path.Substring(0, dot)] as NLua.LuaTable;
				if (t == null) throw new LuaException("no table for " + path, null);
				t[path.Substring(dot + 1)] = value;
			}
		}

		public LuaFunction GetFunction(string path)
		{
			NLua.LuaFunction f = this[path] as NLua.LuaFunction;
			return f == null ? null : new LuaFunction(f);
		}

		public bool GetBoolean(string path)
		{
			object o = this[path];
			return o is bool && (bool)o;
		}

		public void Dispose()
		{
			if (lua != null) lua.Dispose();
			lua = null;
		}
	}

	public class LuaFunction
	{
		NLua.LuaFunction function;

		public LuaFunction(NLua.LuaFunction f) { function = f; }

		// Lua integers come back as double, as Lua numbers did in LuaInterface.
		public object[] Call(params object[] args)
		{
			try { return Convert(function.Call(args)); }
			catch (NLua.Exceptions.LuaException e) { throw new LuaException(e.Message, e); }
		}

		internal static object[] Convert(object[] r)
		{
			if (r != null)
				for (int i = 0; i < r.Length; i++)
					if (r[i] is long) r[i] = (double)(long)r[i];
			return r;
		}
	}
}
