// Stand-in for the iTween tweening plug-in, with only the calls the game's scripts make. A tween is
// a component on its target that the frame driver updates in scaled time; when it ends it sends
// onComplete to the target and removes itself. Written from those callers, not from the plug-in.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 amount;
	Vector3 moved;
	bool fade;
	float fromAlpha;
	float toAlpha;
	float time;
	float elapsed;
	string onComplete;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveAdd(GameObject target, Vector3 amount, float time)
	{
		MoveAdd(target, Hash("x", amount.x, "y", amount.y, "z", amount.z, "time", time));
	}

	/// <summary>Moves by x, y, z over "time" seconds, or at "speed" units a second.</summary>
	public static void MoveAdd(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.amount = new Vector3(Read(args, "x", 0), Read(args, "y", 0), Read(args, "z", 0));
		tween.time = args.ContainsKey("speed") ? tween.amount.magnitude / Read(args, "speed", 1) : Read(args, "time", 1);
		tween.onComplete = args["onComplete"] as string;
	}

	/// <summary>Sets the GUITexture's alpha to "alpha" (or "amount") and brings it back over "time".</summary>
	public static void FadeFrom(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.fade = true;
		tween.toAlpha = target.guiTexture.color.a;
		tween.fromAlpha = Read(args, "alpha", Read(args, "amount", 0));
		tween.time = Read(args, "time", 1);
		tween.onComplete = args["onComplete"] as string;
		tween.SetAlpha(tween.fromAlpha);
	}

	static float Read(Hashtable args, string key, float fallback)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	void SetAlpha(float alpha)
	{
		Color color = gameObject.guiTexture.color;
		color.a = alpha;
		gameObject.guiTexture.color = color;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float done = time > 0 ? Math.Min(elapsed / time, 1) : 1;
		if (fade)
		{
			SetAlpha(fromAlpha + (toAlpha - fromAlpha) * done);
		}
		else
		{
			Vector3 step = amount * done - moved;
			transform.position = transform.position + step;
			moved = moved + step;
		}
		if (done < 1) return;
		Destroy(this);
		if (onComplete != null) gameObject.SendMessage(onComplete);
	}
}
