/*
 * Start loops forever, sliding the object from its start to pointB over four seconds and back in
 * half a second.
 */
using System;
using Boo.Lang;
using UnityEngine;
using System.Collections;

[Serializable]
public class trap : MonoBehaviour
{
	public Vector3 pointB;

	public virtual IEnumerator Start()
	{
		Vector3 pointA = transform.position;
		for (; ; )
		{
			yield return StartCoroutine(MoveObject(transform, pointA, pointB, 4f));
			yield return StartCoroutine(MoveObject(transform, pointB, pointA, 0.5f));
		}
	}

	public virtual IEnumerator MoveObject(Transform thisTransform, Vector3 startPos, Vector3 endPos, float time)
	{
		float i = 0;
		float rate = 1.0f / time;
		while (i < 1.0f)
		{
			// With time 0.5, rate is 2; Lerp clamps any i above 1 to endPos.
			i += Time.deltaTime * rate;
			thisTransform.position = Vector3.Lerp(startPos, endPos, i);
			yield return null;
		}
	}
}
