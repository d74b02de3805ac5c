/*
 * Turns its object about the local z axis, 20 degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class Mill : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update() => this.transform.Rotate(0.0f, 0.0f, -20f * Time.deltaTime);

	public virtual void Main()
	{
	}
}
