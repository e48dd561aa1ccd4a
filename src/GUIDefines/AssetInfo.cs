/*
 * Plain holder pairing a name and an integer with an AssetBundle.
 */
using UnityEngine;

namespace GUIDefines
{
    //资源释放时mark
    public class AssetInfo
    {
        public string szName;
        public AssetBundle Assetbundle;
        public int iRef;
    }
}
