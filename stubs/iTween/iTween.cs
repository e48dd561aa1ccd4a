// Replacement for the iTween plug-in, written from the callers in src: MoveTo (along a path of points or transforms,
// by time or speed, optionally facing along the path or a look target), RotateTo, ShakePosition and AudioTo run as a
// component on the object, frame by frame; Stop ends them; oncomplete is sent when a move ends. Every ease type runs
// linear.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
	}

	/// <summary>The kind of tween: "move", "rotate", "shake" or "audio" (the names Stop takes).</summary>
	public string type;

	Hashtable mArgs;
	float mTime = 1f;
	float mElapsed = 0f;
	List<Vector3> mPath;
	float[] mSegLength;
	float mPathLength;
	Quaternion mFromRot;
	Quaternion mToRot;
	Vector3 mShakeBase;
	Vector3 mShakeAmount;
	AudioSource mAudio;
	float mFromVolume;
	float mToVolume;

	/// <summary>A Hashtable of name/value pairs.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(args.Length / 2);
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	static Hashtable Lower(Hashtable args)
	{
		Hashtable table = new Hashtable();
		foreach (DictionaryEntry e in args) table[e.Key.ToString().ToLowerInvariant()] = e.Value;
		return table;
	}

	static iTween Launch(GameObject target, string type, Hashtable args)
	{
		Stop(target, type);
		iTween tween = target.AddComponent<iTween>();
		tween.type = type;
		tween.mArgs = args;
		return tween;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		if (target == null || args == null) return;
		args = Lower(args);
		iTween tween = Launch(target, "move", args);
		List<Vector3> path = new List<Vector3>();
		object p = args["path"];
		if (p is Vector3[]) path.AddRange((Vector3[])p);
		else if (p is Transform[]) foreach (Transform t in (Transform[])p) path.Add(t.position);
		else if (args["position"] is Vector3) path.Add((Vector3)args["position"]);
		else if (args["position"] is Transform) path.Add(((Transform)args["position"]).position);
		if (path.Count == 0 || ToBool(args["movetopath"], true) || path.Count == 1) path.Insert(0, target.transform.position);
		tween.mPath = path;
		tween.mSegLength = new float[path.Count];
		tween.mPathLength = 0f;
		for (int i = 1; i < path.Count; i++)
		{
			tween.mSegLength[i] = (path[i] - path[i - 1]).magnitude;
			tween.mPathLength += tween.mSegLength[i];
		}
		float speed = ToFloat(args["speed"], 0f);
		tween.mTime = speed > 0f ? tween.mPathLength / speed : ToFloat(args["time"], 1f);
	}

	public static void RotateTo(GameObject target, Vector3 rotation, float time)
	{
		if (target == null) return;
		iTween tween = Launch(target, "rotate", new Hashtable());
		tween.mFromRot = target.transform.rotation;
		tween.mToRot = Quaternion.Euler(rotation);
		tween.mTime = time;
	}

	public static void ShakePosition(GameObject target, Vector3 amount, float time)
	{
		if (target == null) return;
		iTween tween = Launch(target, "shake", new Hashtable());
		tween.mShakeBase = target.transform.localPosition;
		tween.mShakeAmount = amount;
		tween.mTime = time;
	}

	/// <summary>Fades the AudioSource on target to volume over time (the pitch is not changed here).</summary>
	public static void AudioTo(GameObject target, float volume, float pitch, float time)
	{
		if (target == null) return;
		AudioSource audio = target.GetComponent<AudioSource>();
		if (audio == null) return;
		iTween tween = Launch(target, "audio", new Hashtable());
		tween.mAudio = audio;
		tween.mFromVolume = audio.volume;
		tween.mToVolume = volume;
		tween.mTime = time;
	}

	/// <summary>Ends every tween on target.</summary>
	public static void Stop(GameObject target)
	{
		Stop(target, null);
	}

	/// <summary>Ends the tweens of a kind ("move", "rotate", "shake", "audio"; null for all) on target.</summary>
	public static void Stop(GameObject target, string type)
	{
		if (target == null) return;
		foreach (iTween tween in target.GetComponents<iTween>())
		{
			if (type != null && tween.type != type) continue;
			tween.Finish(false);
		}
	}

	static float ToFloat(object o, float dflt)
	{
		if (o == null) return dflt;
		try { return System.Convert.ToSingle(o, System.Globalization.CultureInfo.InvariantCulture); }
		catch (System.FormatException) { return dflt; }
	}

	static bool ToBool(object o, bool dflt)
	{
		return o is bool ? (bool)o : dflt;
	}

	void Update()
	{
		mElapsed += Time.deltaTime;
		float pct = mTime > 0f ? Mathf.Clamp01(mElapsed / mTime) : 1f;
		Apply(pct);
		if (pct >= 1f) Finish(true);
	}

	void Apply(float pct)
	{
		Transform t = transform;
		if (type == "move")
		{
			Vector3 pos = PointAt(pct);
			Vector3 ahead = PointAt(Mathf.Min(1f, pct + 0.01f));
			t.position = pos;
			object look = mArgs["looktarget"];
			if (look is GameObject) t.LookAt(((GameObject)look).transform);
			else if (look is Transform) t.LookAt((Transform)look);
			else if (look is Vector3) t.LookAt((Vector3)look);
			else if (ToBool(mArgs["orienttopath"], false) && (ahead - pos).magnitude > 0f) t.LookAt(ahead);
		}
		else if (type == "rotate")
		{
			t.rotation = Quaternion.Slerp(mFromRot, mToRot, pct);
		}
		else if (type == "shake")
		{
			float left = 1f - pct;
			t.localPosition = pct >= 1f ? mShakeBase : mShakeBase + new Vector3(
				Random.Range(-mShakeAmount.x, mShakeAmount.x) * left,
				Random.Range(-mShakeAmount.y, mShakeAmount.y) * left,
				Random.Range(-mShakeAmount.z, mShakeAmount.z) * left);
		}
		else if (type == "audio" && mAudio != null)
		{
			mAudio.volume = mFromVolume + (mToVolume - mFromVolume) * pct;
		}
	}

	/// <summary>The point a fraction of the way along the path (by length).</summary>
	Vector3 PointAt(float pct)
	{
		if (mPath.Count == 1 || mPathLength <= 0f) return mPath[mPath.Count - 1];
		float dist = pct * mPathLength;
		for (int i = 1; i < mPath.Count; i++)
		{
			if (dist <= mSegLength[i] || i == mPath.Count - 1)
			{
				float f = mSegLength[i] > 0f ? Mathf.Clamp01(dist / mSegLength[i]) : 1f;
				return mPath[i - 1] + (mPath[i] - mPath[i - 1]) * f;
			}
			dist -= mSegLength[i];
		}
		return mPath[mPath.Count - 1];
	}

	void Finish(bool completed)
	{
		enabled = false;
		if (completed && type == "move" && mArgs != null && mArgs["oncomplete"] is string)
		{
			GameObject receiver = mArgs["oncompletetarget"] as GameObject;
			if (receiver == null) receiver = gameObject;
			receiver.SendMessage((string)mArgs["oncomplete"], mArgs["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
		}
		Destroy(this);
	}
}
