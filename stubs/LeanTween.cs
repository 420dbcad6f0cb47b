// Stand-in for the LeanTween tweening library: delayed calls and local Y moves, run each frame by a
// handler object in the engine's frame loop, as LeanTween's own is.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class LTDescr
{
	public int id;
	internal float Delay;
	internal Action Callback;
	internal GameObject Target;
	internal float FromY;
	internal float ToY;
	internal float Duration;
	internal float Elapsed;
}

public static class LeanTween
{
	static int LastId = 0;
	static LeanTweenHandler Handler;

	public static LTDescr delayedCall(float delayTime, Action callback)
	{
		return Add(new LTDescr { Delay = delayTime, Callback = callback });
	}

	// A time of 0 moves the object at once.
	public static LTDescr moveLocalY(GameObject gameObject, float to, float time)
	{
		if (time <= 0f)
		{
			LeanTweenHandler.MoveY(gameObject, to);
			return new LTDescr { id = ++LastId };
		}
		return Add(new LTDescr { Target = gameObject, FromY = gameObject.transform.localPosition.y, ToY = to, Duration = time });
	}

	public static void cancel(int uniqueId)
	{
		if (Handler)
			Handler.Tweens.RemoveAll(tween => tween.id == uniqueId);
	}

	static LTDescr Add(LTDescr tween)
	{
		if (!Handler)
		{
			GameObject go = new GameObject("~LeanTween");
			Object.DontDestroyOnLoad(go);
			Handler = go.AddComponent<LeanTweenHandler>();
		}
		tween.id = ++LastId;
		Handler.Tweens.Add(tween);
		return tween;
	}
}

public class LeanTweenHandler : MonoBehaviour
{
	internal readonly List<LTDescr> Tweens = new List<LTDescr>();

	private void Update()
	{
		foreach (LTDescr tween in Tweens.ToArray())
		{
			if (!Tweens.Contains(tween))
				continue;
			tween.Elapsed += Time.deltaTime;
			if (tween.Callback != null)
			{
				if (tween.Elapsed >= tween.Delay)
				{
					Tweens.Remove(tween);
					tween.Callback();
				}
			}
			else if (!tween.Target)
				Tweens.Remove(tween);
			else
			{
				MoveY(tween.Target, tween.FromY + (tween.ToY - tween.FromY) * Math.Min(1f, tween.Elapsed / tween.Duration));
				if (tween.Elapsed >= tween.Duration)
					Tweens.Remove(tween);
			}
		}
	}

	internal static void MoveY(GameObject target, float y)
	{
		Vector3 position = target.transform.localPosition;
		target.transform.localPosition = new Vector3(position.x, y, position.z);
	}
}
