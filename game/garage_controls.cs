using System;
using Boo.Lang;
using UnityEngine;

/// <summary>
/// Garage sibling of selectmissions_controls, on each of the four garage cars. Garage's arrows
/// slide the shown car away with iTween and name finish or finish_back as its onComplete; this
/// turns the page and slides the new page's car back.
/// </summary>
[Serializable]
public class garage_controls : MonoBehaviour
{
	public Garage script;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		script = (Garage) GameObject.Find("Main Camera").GetComponent("Garage");
	}

	/// <summary>
	/// Forward arrow: next page, from 3 back round to 0.
	/// </summary>
	public virtual void finish()
	{
		script.pages = script.pages + 1;
		if (script.pages > 3)
		{
			script.pages = 0;
		}
		slide_back();
	}

	/// <summary>
	/// Back arrow: previous page, from 0 round to 3.
	/// </summary>
	public virtual void finish_back()
	{
		script.pages = script.pages - 1;
		if (script.pages < 0)
		{
			script.pages = 3;
		}
		slide_back();
	}

	/// <summary>
	/// Moves the car of the new page ("PickUp", "Tractor", "Truck" or "Exclusive" for pages 0 to 3)
	/// up one unit; gata runs on it when the move ends.
	/// </summary>
	public virtual void slide_back()
	{
		string[] cars = { "PickUp", "Tractor", "Truck", "Exclusive" };
		Hash hash = new Hash();
		hash.Add("y", 1);
		hash.Add("speed", 2);
		hash.Add("onComplete", "gata");
		iTween.MoveAdd(GameObject.Find(cars[script.pages]), hash);
	}

	public virtual void gata()
	{
		// Called by iTween through the "onComplete" name when the car is back; the arrows work again.
		script.tween = false;
	}
}
