using System.IO;
using System.Collections;

public class AnimListReader
{
    static public CommonAnimListArray ParseAnimList(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<CommonAnimListArray>(stream);
    }

    /// <summary>
    /// Keys are the animation id as a short, the key GetAnimData looks up. A repeated id is logged
    /// and skipped, so the first entry for each id is kept.
    /// </summary>
    static public void Array2Hash(CommonAnimListArray vAnimList, ref Hashtable mapAnimList)
    {
        if (null == mapAnimList)
        {
            mapAnimList = new Hashtable();
        }
        foreach (AnimListTabLine anim in vAnimList.VAction)
        {
            short nId = (short)anim.M_wId;
            if (mapAnimList.Contains(nId))
            {
                ClientLog.Instance.LogError("Error:AnimId Repeat" + nId);
                continue;
            }
            mapAnimList.Add(nId, anim);
        }
    }
}
