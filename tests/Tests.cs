/*
 * Checks that the two registered wraps expose each class to Lua under CS by its full name, with a
 * call that fails, and that both scroll scripts set the _MainTex offset.
 */
using System;
using DG.Tweening;
using KeraLua;
using UnityEngine;
using XLua.CSObjectWrap;
using Xunit;

public class Tests
{
	[Theory]
	[InlineData(typeof(DOTweenNGUIExt))]
	[InlineData(typeof(TweenSettingsExtensions))]
	public void WrapShowsClassToLua(Type type)
	{
		var lua = new Lua();
		DGTweeningDOTweenNGUIExtWrap.__Register(lua.Handle);
		DGTweeningTweenSettingsExtensionsWrap.__Register(lua.Handle);
		// The chunk returns the Type, then pcall's false and its error message, so the Type sits
		// at -3 and the message at the top.
		lua.DoString($"local c = CS.{type} return c.UnderlyingSystemType, pcall(c)");
		Assert.Same(type, lua.ToObject<Type>(-3));
		Assert.Equal($"{type} does not have a constructor!", lua.ToString(-1));
	}

	[Fact]
	public void ScriptsScrollMainTexture()
	{
		// Both scripts share the object's single Renderer, so both asserts read one material.
		var gameObject = new GameObject();
		var material = gameObject.AddComponent<Renderer>().material;
		var leftRight = gameObject.AddComponent<uv_l_r>();
		var upDown = gameObject.AddComponent<uv_u_d>();
		leftRight.scrollSpeed = 0.5f;
		upDown.scrollSpeed = -2;
		Time.time = 2;
		leftRight.Update();
		Assert.Equal(new Vector2(-1, 0), material.GetTextureOffset("_MainTex"));
		upDown.Update();
		Assert.Equal(new Vector2(0, 4), material.GetTextureOffset("_MainTex"));
	}
}
