/*
 * Applies the sprite widget's pattern to whole textures. TexParam builds and parses
 * "Tex:width:height:pkg:data" tags, and the component applies a stored TexParam in Start. Unlike
 * the sprite widget, assigning texParam only stores the value, and no texture is loaded into the
 * cached UITexture here. Start positions and scales the object, resets the collider and sets the
 * click fields with the handler name OnTexClick.
 */
using UnityEngine;
using System;

[AddComponentMenu("welroro/Chat/UITextureWidget")]
public class UITextureWidget : UILabelMessage, ILabelExtWidget
{
    /// <summary>
    /// Like the sprite parameter, identity is only the widget index plus the parent object.
    /// </summary>
    public class TexParam : System.IEquatable<TexParam>
    {
        public int nWidgetIndex;
        public Vector3 vPos;
        public Vector3 vSize;
        public string szRes;
        public string szUserData;
        public GameObject objParent;
        public GameObject objMsgReciver;
        public static string splitFlag = "Tex:";
        public override bool Equals(System.Object obj)
        {
            return Equals((TexParam)obj);
        }
        public bool Equals(TexParam p)
        {
            if(null == p)
                return false;
            if(nWidgetIndex != p.nWidgetIndex)
                return false;
            if(objParent != p.objParent)
                return false;
            return true;
        }
        public override int GetHashCode()
        {
            string tmpHash = string.Empty;
            // The hash text is the index followed by the parent's hash, e.g. index 7 with parent
            // hash 12 gives "712".
            tmpHash += nWidgetIndex.GetHashCode();
            tmpHash += (null == objParent) ? 0 : objParent.GetHashCode();
            return tmpHash.GetHashCode();
        }
        /// <summary>
        /// E.g. (64, 64, "bg", "x") gives "Tex:64:64:bg:x". A missing package is logged but still
        /// formatted into the tag.
        /// </summary>
        public static string MakeTexData(int width, int height, string szIconPkg, string szUsrData)
        {
            if(string.IsNullOrEmpty(szIconPkg))
            {
                ClientLog.Instance.LogError("Label Tex Ctrl Need a TexPKG, Check it.");
            }

            if(null == szUsrData)
                szUsrData = string.Empty;

            return StringFormat.Format("{0}{1}:{2}:{3}:{4}", splitFlag, width, height, szIconPkg, szUsrData);
        }

        public static string MakeLabelXml(int width, int height, string szIconPkg, string szUsrData)
        {
            string xmlString = MakeTexData(width, height, szIconPkg, szUsrData);
            return "<" + xmlString + "><->";
        }

        public static TexParam ParseTexData(string szTexData)
        {
            if (szTexData.StartsWith(splitFlag))
            {
                // At least four colons are needed. If the user data contains a colon, sps[4] keeps
                // only the text before it. Sizes that fail to parse become 0.
                string[] sps = szTexData.Split(':');
                if(sps.Length < 5)
                    return null;

                TexParam p = new TexParam();
                float.TryParse(sps[1], out p.vSize.x);
                float.TryParse(sps[2], out p.vSize.y);
                p.szRes = sps[3];
                p.szUserData = sps[4];

                return p;
            }

            return null;
        }
    }
    TexParam param = null;
    SizeLimit sizeLimit = null;
    UITexture imgTexture = null;
    BoxCollider boxCollider = null;

    public ELabelExtWidgetType widgetType { get { return ELabelExtWidgetType.Tex; } }
    public TexParam texParam
    {
        get
        {
            return param;
        }
        set
        {
            // Only stores the value. Start must run afterwards for it to take effect, and an
            // assignment after Start changes nothing on the object.
            param = value;
        }
    }

    void Awake()
    {
        imgTexture = gameObject.GetComponent<UITexture>();
        boxCollider = gameObject.GetComponent<BoxCollider>();
        sizeLimit = gameObject.GetComponent<SizeLimit>();
    }

    void Start()
    {
        if(param != null)
        {
            gameObject.transform.localPosition = param.vPos;
            gameObject.transform.localRotation = Quaternion.identity;
            // Width and height become x and y scale. The z scale comes from vSize.z, which
            // ParseTexData leaves at 0.
            gameObject.transform.localScale = param.vSize;
            if(boxCollider != null)
            {
                boxCollider.size = Vector3.one;
                boxCollider.center = Vector3.zero;
            }
            this.userData = param.szUserData;
            this.functionName = "OnTexClick";
            this.target = param.objMsgReciver;
            // SizeLimit receives the same vector used for the scale.
            if(null != sizeLimit)
                sizeLimit.localSize = param.vSize;
        }
    }

    void OnDestroy()
    {
        if(null != this.param && !string.IsNullOrEmpty(this.param.szRes))
        {
        }
    }
}
