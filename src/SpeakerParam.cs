/// <summary>
/// Holds where a voice bubble is shown (widget index, parent object, position) and owns a
/// SpeakerData built from the sound key and speaker type. Two params are equal when widget index
/// and parent match; position and sound data are ignored. The hash concatenates the index's hash
/// and the parent's hash (0 when null) into a string and hashes that, keeping it in line with this
/// equality.
/// </summary>
public class SpeakerParam : System.IEquatable<SpeakerParam>
{
	public int nWidgetIndex;
	public UnityEngine.Vector3 vPos;
	public UnityEngine.GameObject objParent;
	public SpeakerData data;

    public static string splitFlag = "SND:";

    public SpeakerParam(int widgetIndex, UnityEngine.GameObject parent, UnityEngine.Vector3 pos, string szSoundNameKey, ESpeakerType eSpeakerType)
    {
        nWidgetIndex = widgetIndex;
        objParent = parent;
        vPos = pos;
        data = new SpeakerData(szSoundNameKey, eSpeakerType);
    }

    public bool Equals(SpeakerParam p)
	{
        if (p == null)
            return false;
        if (nWidgetIndex != p.nWidgetIndex)
            return false;
        if (objParent != p.objParent)
            return false;

        return true;
	}

    public override bool Equals(System.Object obj)
    {
        // A non-SpeakerParam argument yields null from the cast and so returns false.
        return Equals(obj as SpeakerParam);
    }

    public override int GetHashCode()
    {
        string szHash = string.Empty;
        szHash += nWidgetIndex.GetHashCode();
        szHash += (null == objParent) ? 0 : objParent.GetHashCode();
        return szHash.GetHashCode();
    }
}
