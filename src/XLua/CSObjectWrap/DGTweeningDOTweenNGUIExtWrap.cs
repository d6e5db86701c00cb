/*
 * Registers DG.Tweening.DOTweenNGUIExt with an xLua state, so Lua sees it as a class table with no
 * instance members and with only the UnderlyingSystemType field, and any constructor call fails.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class DGTweeningDOTweenNGUIExtWrap
    {
        private static XLua.LuaDLL.lua_CSFunction pv;

        public DGTweeningDOTweenNGUIExtWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(DG.Tweening.DOTweenNGUIExt), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DG.Tweening.DOTweenNGUIExt), L, translator, null, null, null, null, null);
            // __CreateInstance is the constructor hook, so calling the class from Lua reaches it.
            Utils.BeginClassRegister(typeof(DG.Tweening.DOTweenNGUIExt), L, __CreateInstance, 1, 0, 0);
            // Exposes the C# Type object to Lua.
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(DG.Tweening.DOTweenNGUIExt));
            Utils.EndClassRegister(typeof(DG.Tweening.DOTweenNGUIExt), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // luaL_error raises a Lua error rather than returning normally.
            return XLua.LuaDLL.Lua.luaL_error(L, "DG.Tweening.DOTweenNGUIExt does not have a constructor!");
        }
    }
}
