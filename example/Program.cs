// The host's part: xLua registers the wraps on a Lua state, and Unity runs a frame of the scripts.
using System;
using KeraLua;
using UnityEngine;
using XLua.CSObjectWrap;

var lua = new Lua();
DGTweeningDOTweenNGUIExtWrap.__Register(lua.Handle);
DGTweeningTweenSettingsExtensionsWrap.__Register(lua.Handle);
lua.DoString("for name, cls in pairs(CS.DG.Tweening) do print(name, pcall(cls)) end io.stdout:flush()");

var left = new GameObject();
left.AddComponent<Renderer>();
var leftRight = left.AddComponent<uv_l_r>();
leftRight.scrollSpeed = 0.5f;
var up = new GameObject();
up.AddComponent<Renderer>();
var upDown = up.AddComponent<uv_u_d>();
upDown.scrollSpeed = -0.25f;

Time.time = 2f;
leftRight.Update();
upDown.Update();
foreach (Component script in new Component[] { leftRight, upDown })
	Console.WriteLine(script.GetType().Name + " _MainTex offset: " + script.GetComponent<Renderer>().material.GetTextureOffset("_MainTex"));
