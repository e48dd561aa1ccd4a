/*
 * Encodes a chat sprite as a colon-separated tag, parses such tags back into a SpriteParam, and
 * drives a UISprite-backed widget from that parameter. The spriteParam setter picks the sprite
 * name and atlas. It loads a named resource package asynchronously and applies its UIAtlas in the
 * load callback, or otherwise uses the chat UI's main atlas. Awake must have cached the UISprite
 * before the setter runs, or the setter only stores the value. Start then places, scales and wires
 * the widget for clicks from the stored parameter, and OnDestroy releases the package again.
 */
using UnityEngine;
using System;

[AddComponentMenu("welroro/Chat/UISpriteWidget")]
public class UISpriteWidget : UILabelMessage, ILabelExtWidget
{
    /// <summary>
    /// Equality and hashing use only the widget index and the parent object, so two parameters with
    /// different positions, sizes or names still compare equal.
    /// </summary>
    public class SpriteParam : System.IEquatable<SpriteParam>
    {
        public int nWidgetIndex;
        public Vector3 vPos;
        public Vector3 vSize;
        public string szName;
        public string szRes;
        public string szUserData;
        public GameObject objParent;
        public GameObject objMsgReciver;
        public static string splitFlag = "Sp:";
        public override bool Equals(System.Object obj)
        {
            return Equals((SpriteParam)obj);
        }
        public bool Equals(SpriteParam p)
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
            // An int's hash is its own value, and the parent's hash is appended as text, so index
            // 3 with a null parent gives the string "30", whose string hash is returned.
            tmpHash += nWidgetIndex.GetHashCode();
            tmpHash += (null == objParent) ? 0 : objParent.GetHashCode();
            return tmpHash.GetHashCode();
        }
        /// <summary>
        /// Produces "Sp:width:height:pkg:name:data", e.g. (40, 20, "icons", "star", null) gives
        /// "Sp:40:20:icons:star:". A missing package or sprite name is only logged, and the string
        /// is still built.
        /// </summary>
        public static string MakeSpriteData(int width, int height, string szIconPkg, string szSpriteName, string szUsrData)
        {
            if(string.IsNullOrEmpty(szIconPkg) || string.IsNullOrEmpty(szSpriteName))
            {
                ClientLog.Instance.LogError("Label Tex Ctrl Need a PKG and Sprite Name, Check it.");
            }

            if(null == szUsrData)
                szUsrData = string.Empty;

            return StringFormat.Format("{0}{1}:{2}:{3}:{4}:{5}", splitFlag, width, height, szIconPkg, szSpriteName, szUsrData);
        }

        public static string MakeLabelXml(int width, int height, string szIconPkg, string szSpriteName, string szUsrData)
        {
            string xmlString = MakeSpriteData(width, height, szIconPkg, szSpriteName, szUsrData);
            // The tag is wrapped in angle brackets and followed by "<->".
            return "<" + xmlString + "><->";
        }

        public static SpriteParam ParseSpriteData(string szSpriteData)
        {
            if (szSpriteData.StartsWith(splitFlag))
            {
                // Every colon splits a field, so sps[5] holds the user data only up to its first
                // colon. A failed number parse leaves that size component at 0, and vSize.z is
                // never set, so it stays 0.
                string[] sps = szSpriteData.Split(':');
                if(sps.Length < 6)
                    return null;

                SpriteParam p = new SpriteParam();
                float.TryParse(sps[1], out p.vSize.x);
                float.TryParse(sps[2], out p.vSize.y);
                p.szRes = sps[3];
                p.szName = sps[4];
                p.szUserData = sps[5];

                return p;
            }

            return null;
        }
    }
    SpriteParam param = null;
    SizeLimit sizeLimit = null;
    UISprite imgSprite = null;
    BoxCollider boxCollider = null;

    public ELabelExtWidgetType widgetType { get { return ELabelExtWidgetType.Sprite; } }
    public SpriteParam spriteParam
    {
        get
        {
            return param;
        }
        set
        {
            do
            {
                param = value;
                // A null value is stored and nothing else happens. If Awake has not yet cached the
                // UISprite, the value is stored but no sprite name or atlas is applied.
                if(null == param)
                   break;
                if(null == imgSprite)
                    return;

                imgSprite.spriteName = param.szName;
                // The check ignores case. Each assignment of the same object raises y by another
                // 2, and Start reads the shifted vPos.
                if(param.szName.ToLower().StartsWith("vip"))
                    param.vPos = param.vPos + new Vector3(0.0f, 2.0f, 0.0f);

                // When a resource package is named, its atlas is loaded and applied instead of the
                // shared chat atlas.
                if(!string.IsNullOrEmpty(param.szRes))
                {
                   // Loading is asynchronous. LoadAssetCallBack applies the atlas later and sets
                   // the sprite name again on it.
                   UIAssetManager.GetInstance().LoadExtUIAsset(param.szRes, LoadAssetCallBack, null, new ParamData());
                   break;
                }

                GUIChatMain tmpMain = DynamicUI.GetInstance().ChatUI;
                if(null != tmpMain && null != tmpMain.GetGameMainUIResAtlas())
                {
                    imgSprite.atlas = tmpMain.GetGameMainUIResAtlas();
                }
            }while(false);
        }
    }

    void Awake()
    {
        imgSprite = gameObject.GetComponent<UISprite>();
        boxCollider = gameObject.GetComponent<BoxCollider>();
        sizeLimit = gameObject.GetComponent<SizeLimit>();
    }

    void Start()
    {
        if(null != param)
        {
            // The size is applied as transform scale, so the unit-sized collider below covers the
            // scaled sprite.
            gameObject.transform.localPosition = param.vPos;
            gameObject.transform.localRotation = Quaternion.identity;
            gameObject.transform.localScale = param.vSize;
            if(null != boxCollider)
            {
                boxCollider.size = Vector3.one;
                boxCollider.center = Vector3.zero;
            }
            // These inherited fields receive the user data, the handler name OnSpriteClick and the
            // receiving object.
            this.userData = param.szUserData;
            this.functionName = "OnSpriteClick";
            this.target = param.objMsgReciver;
            if(null != sizeLimit)
                sizeLimit.localSize = param.vSize;
        }
    }

    void LoadAssetCallBack(AssetInfo pInfo, ParamData paramData)
    {
        // A missing result, or a prefab without a UIAtlas, is ignored, and the sprite keeps its
        // current atlas.
        if (null == pInfo || null == pInfo.ResObject)
            return;
        GameObject obj = pInfo.ResObject;
        if (obj != null)
        {
            UIAtlas pItem = obj.GetComponent<UIAtlas>();
            if (pItem != null)
            {
                OnAtlasLoad(pItem);
            }
        }
    }

    void OnAtlasLoad(UIAtlas item)
    {
        // Reads param.szName, so it uses whichever parameter is stored when the load completes.
        if (null == item || null == imgSprite) return;

        if (null != item)
        {
            imgSprite.atlas = item;
            imgSprite.spriteName = param.szName;
        }
    }

    void OnDestroy()
    {
        if(null != this.param && !string.IsNullOrEmpty(this.param.szRes))
        {
            // This releases the package the spriteParam setter loaded.
            UIAssetManager.GetInstance().DeleteAsset(this.param.szRes, true);
        }
    }
}
