/*
 * Scrolls the renderer's main texture vertically every frame at scrollSpeed texture units per
 * second.
 */
using System;
using UnityEngine;

[Serializable]
public partial class uv_u_d : MonoBehaviour
{
	public float scrollSpeed;

	public uv_u_d()
	{
	}

	public virtual void Update()
	{
		// Negated on the vertical axis below: speed 0.5 at 4 seconds sets v to -2.
		float offset = Time.time * this.scrollSpeed;
		this.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(0f, -offset));
	}

	public virtual void Main()
	{
	}
}
