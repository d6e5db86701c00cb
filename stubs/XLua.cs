// Stand-in for xLua's runtime: the calls the wraps make, doing the Lua work through KeraLua.
using System;
using System.Collections.Generic;
using KeraLua;

namespace XLua
{
	// A marker for ahead-of-time builds; it does nothing here.
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) {}
	}

	public class ObjectTranslator
	{
		public void PushAny(IntPtr L, object obj) => Lua.FromIntPtr(L).PushObject(obj);
	}

	public class ObjectTranslatorPool
	{
		public static ObjectTranslatorPool Instance = new();

		/// <summary>
		/// This stub returns a new translator on every call, whereas xLua's pool finds the one tied
		/// to the state.
		/// </summary>
		public ObjectTranslator Find(IntPtr L) => new();
	}

	public static class Utils
	{
		// Keeps the functions handed to Lua from the garbage collector.
		static List<LuaFunction> callbacks = new();

		public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, params int[] counts) => Lua.FromIntPtr(L).NewMetaTable(type.FullName);

		/// <summary>
		/// This stub ignores the functions and just pops the metatable, while xLua uses them to
		/// build the object's indexing.
		/// </summary>
		public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, params LuaDLL.lua_CSFunction[] functions) => Lua.FromIntPtr(L).Pop(1);

		public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int fieldCount, int getterCount, int setterCount)
		{
			var lua = Lua.FromIntPtr(L);
			var call = new LuaFunction(creator);
			callbacks.Add(call);
			lua.CreateTable(0, fieldCount);
			lua.NewTable();
			lua.PushCFunction(call);
			lua.SetField(-2, "__call");
			lua.CreateTable(0, getterCount);
			lua.CreateTable(0, setterCount);
		}

		public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
		{
			var lua = Lua.FromIntPtr(L);
			idx = lua.AbsIndex(idx);
			translator.PushAny(L, obj);
			lua.SetField(idx, name);
		}

		public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
		{
			var lua = Lua.FromIntPtr(L);
			lua.Pop(2);
			lua.SetMetaTable(-2);
			int top = lua.GetTop();
			lua.PushGlobalTable();
			foreach (string name in ("CS." + type.Namespace).Split('.'))
				lua.GetSubTable(-1, name);
			lua.PushCopy(top);
			lua.SetField(-2, type.Name);
			lua.SetTop(top - 1);
		}
	}
}

namespace XLua.LuaDLL
{
	public delegate int lua_CSFunction(IntPtr L);

	public static class Lua
	{
		public static int luaL_error(IntPtr L, string message) => KeraLua.Lua.FromIntPtr(L).Error(message);
	}
}
