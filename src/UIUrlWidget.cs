/*
 * Makes a clickable link region in a chat label. UrlParam encodes and decodes "URL:" tags, and
 * Start sizes the BoxCollider from the stored parameter. OnClick opens the carried address through
 * Application.OpenURL. Only absolute http or https addresses are opened, and anything else is
 * silently ignored.
 */
using UnityEngine;
using System;

[AddComponentMenu("welroro/Chat/UIUrlWidget")]
public class UIUrlWidget : MonoBehaviour, ILabelExtWidget
{
    public class UrlParam : System.IEquatable<UrlParam>
    {
        public int nWidgetIndex;
        public Vector3 size;
        public Vector3 center;
        public string szUserData;
        public GameObject objParent;
        public static string splitFlag = "URL:";
        public override bool Equals(System.Object obj)
        {
            return Equals((UrlParam)obj);
        }
        public bool Equals(UrlParam p)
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
            tmpHash += nWidgetIndex.GetHashCode();
            tmpHash += (null == objParent) ? 0 : objParent.GetHashCode();
            return tmpHash.GetHashCode();
        }
        public static string MakeURLData(string szUsrData)
        {
            if(null == szUsrData)
                szUsrData = string.Empty;

            return StringFormat.Format("{0}{1}", splitFlag, szUsrData);
        }

        public static string MakeURLXml(string szUsrData)
        {
            string xmlString = MakeURLData(szUsrData);
            return "<" + xmlString + "><->";
        }

        /// <summary>
        /// Unlike the sprite and texture parsers, everything after the prefix is kept, including
        /// further colons, so "URL:x:y" yields "x:y".
        /// </summary>
        public static UrlParam ParseURLData(string szURLData)
        {
            if (szURLData.StartsWith(splitFlag))
            {
                UrlParam p = new UrlParam();
                p.szUserData = szURLData.Substring(splitFlag.Length);

                return p;
            }

            return null;
        }
    }
    UrlParam param = null;
    BoxCollider boxCollider = null;

    public ELabelExtWidgetType widgetType { get { return ELabelExtWidgetType.URL; } }
    public UrlParam urlParam
    {
        get
        {
           return param;
        }
        set
        {
            // Only stores the value. The transform and collider are set up in Start, so the value
            // must be assigned before then.
            param = value;
        }
    }

    void Awake()
    {
        boxCollider = gameObject.GetComponent<BoxCollider>();
    }

    void Start()
    {
        if(null != param)
        {
            // The transform is reset to identity, so the collider's size and center from the
            // parameter apply unscaled.
            gameObject.transform.localPosition = Vector3.zero;
            gameObject.transform.localRotation = Quaternion.identity;
            gameObject.transform.localScale = Vector3.one;
            if(null != boxCollider)
            {
                boxCollider.size = param.size;
                boxCollider.center = param.center;
            }
        }
    }

    void OnClick()
    {
        // Each failed check breaks out of the do/while(false), so the click does nothing. Null,
        // empty and relative or unparsable strings are rejected before the scheme is checked.
        do
        {
            if (null == param)
                break;
            if (string.IsNullOrEmpty(param.szUserData))
                break;

            Uri uri;
            if (!Uri.TryCreate(param.szUserData, UriKind.Absolute, out uri))
                break;
            // Schemes such as ftp or file are skipped, and only http and https reach OpenURL.
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                break;

            Application.OpenURL(param.szUserData);
        }while(false);
    }
}
