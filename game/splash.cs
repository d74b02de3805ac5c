/*
 * Plays a splash sequence once: Update fades this object, finish_2 starts fading production,
 * szed_ki fades both together, and finish_gata loads scene index 1.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class splash : MonoBehaviour
{
	public int once;

	public GameObject production;

	public virtual void start()
	{
	}

	public virtual void Update()
	{
		// once keeps the first fade from restarting every frame.
		if (once == 0)
		{
			Hash hash = new Hash();
			hash.Add("alpha", 10);
			hash.Add("amount", -10);
			hash.Add("time", 3);
			hash.Add("onComplete", "finish_2");
			iTween.FadeFrom(gameObject, hash);
			once = 1;
		}
	}

	public virtual void finish_2()
	{
		Hash hash = new Hash();
		hash.Add("alpha", 10);
		hash.Add("amount", 10);
		hash.Add("time", 2);
		hash.Add("onComplete", "szed_ki");
		iTween.FadeFrom(production, hash);
		// This direct call starts the fade-out at once, without waiting for the production fade.
		szed_ki();
	}

	public virtual void szed_ki()
	{
		Debug.Log("gata");
		Hash hash = new Hash();
		hash.Add("alpha", -5);
		hash.Add("amount", 10);
		hash.Add("time", 5);
		iTween.FadeFrom(production, hash);
		Hash hash2 = new Hash();
		hash2.Add("alpha", -5);
		hash2.Add("amount", 10);
		hash2.Add("time", 5);
		hash2.Add("onComplete", "finish_gata");
		iTween.FadeFrom(gameObject, hash2);
	}

	public virtual void finish_gata()
	{
		Application.LoadLevel(1);
	}
}
