/*
 * Pages through four mission panels that share a counter, select_mission.pages, on the Main
 * Camera. finish steps forward and finish_back steps back; each wraps around and starts an iTween
 * that lifts the matching Page object by one unit. Update fetches that component again every
 * frame, so it must exist before either step runs.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class selectmissions_controls : MonoBehaviour
{
	public select_mission script;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		script = (select_mission) GameObject.Find("Main Camera").GetComponent("select_mission");
	}

	public virtual void finish()
	{
		// A non-negative count goes up by one; a 4 reached from 3 is wrapped back to 0 by the last
		// block below, which also moves Page_1.
		if (script.pages >= 0)
		{
			script.pages = script.pages + 1;
		}
		else if (script.pages == 4)
		{
			script.pages = 0;
		}
		if (script.pages == 1)
		{
			Hash hash = new Hash();
			hash.Add("y", 1);
			hash.Add("speed", 2);
			// When the move ends, iTween calls gata by name, which clears the tween flag.
			hash.Add("onComplete", "gata");
			iTween.MoveAdd(GameObject.Find("Page_2"), hash);
			Debug.Log("tractor is back");
		}
		if (script.pages == 2)
		{
			Hash hash = new Hash();
			hash.Add("y", 1);
			hash.Add("speed", 2);
			hash.Add("onComplete", "gata");
			iTween.MoveAdd(GameObject.Find("Page_3"), hash);
			Debug.Log("truck is back");
		}
		if (script.pages == 3)
		{
			Hash hash = new Hash();
			hash.Add("y", 1);
			hash.Add("speed", 2);
			hash.Add("onComplete", "gata");
			iTween.MoveAdd(GameObject.Find("Page_4"), hash);
			Debug.Log("pick is back");
		}
		if (script.pages == 4 || script.pages == 0)
		{
			Hash hash = new Hash();
			hash.Add("y", 1);
			hash.Add("speed", 2);
			hash.Add("onComplete", "gata");
			iTween.MoveAdd(GameObject.Find("Page_1"), hash);
			Debug.Log("pick is back");
			script.pages = 0;
		}
	}

	public virtual void finish_back()
	{
		if (script.pages > 0)
		{
			script.pages = script.pages - 1;
		}
		else if (script.pages == 0)
		{
			// Stepping back from 0 wraps to 3, which moves Page_4.
			script.pages = 3;
		}
		if (script.pages == 0)
		{
			Hash hash = new Hash();
			hash.Add("y", 1);
			hash.Add("speed", 2);
			hash.Add("onComplete", "gata");
			iTween.MoveAdd(GameObject.Find("Page_1"), hash);
			Debug.Log("tractor is back");
		}
		if (script.pages == 1)
		{
			Hash hash = new Hash();
			hash.Add("y", 1);
			hash.Add("speed", 2);
			hash.Add("onComplete", "gata");
			iTween.MoveAdd(GameObject.Find("Page_2"), hash);
			Debug.Log("tractor is back");
		}
		if (script.pages == 2)
		{
			Hash hash = new Hash();
			hash.Add("y", 1);
			hash.Add("speed", 2);
			hash.Add("onComplete", "gata");
			iTween.MoveAdd(GameObject.Find("Page_3"), hash);
			Debug.Log("truck is back");
		}
		if (script.pages == 3)
		{
			Hash hash = new Hash();
			hash.Add("y", 1);
			hash.Add("speed", 2);
			hash.Add("onComplete", "gata");
			iTween.MoveAdd(GameObject.Find("Page_4"), hash);
			Debug.Log("pick is back");
		}
	}

	public virtual void gata()
	{
		// Clears the tween flag on select_mission once a page move completes.
		script.tween = false;
	}
}
