/*
 * Scrolls the renderer's main texture sideways every frame at scrollSpeed texture units per
 * second.
 */
using System;
using UnityEngine;

[Serializable]
public partial class uv_l_r : MonoBehaviour
{
	public float scrollSpeed;

	public uv_l_r()
	{
	}

	public virtual void Update()
	{
		// Computed from total elapsed time, not accumulated: speed 0.5 at 4 seconds gives offset
		// 2.
		float offset = Time.time * this.scrollSpeed;
		this.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(-offset, 0f));
	}

	public virtual void Main()
	{
	}
}
