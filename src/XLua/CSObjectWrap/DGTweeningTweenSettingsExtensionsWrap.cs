/*
 * Exposes DG.Tweening.TweenSettingsExtensions to Lua as a class table only: instances get no
 * members, and calling the type from Lua raises an error instead of constructing anything.
 */
using System;
using XLua;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    public class DGTweeningTweenSettingsExtensionsWrap
    {
        public DGTweeningTweenSettingsExtensionsWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero member counts leave the object metatable empty, so nothing is callable on
            // instances.
            Utils.BeginObjectRegister(typeof(DG.Tweening.TweenSettingsExtensions), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(DG.Tweening.TweenSettingsExtensions), L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(typeof(DG.Tweening.TweenSettingsExtensions), L, __CreateInstance, 1, 0, 0);
			// The wrapped System.Type is the only class-level entry registered.
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(DG.Tweening.TweenSettingsExtensions));
			
			
            Utils.EndClassRegister(typeof(DG.Tweening.TweenSettingsExtensions), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			// luaL_error raises a Lua error, so this return only satisfies the signature.
			return LuaDLL.Lua.luaL_error(L, "DG.Tweening.TweenSettingsExtensions does not have a constructor!");
        }
    }
}
