/*
 * A chat-label widget that shows an animated sprite and carries its settings as a colon-separated
 * markup string. AnimSpriteParam writes width, height, package, prefix, frame rate, loop flag and
 * user data after the "AS:" flag, and ParseAnimSpriteData reads such a string back. The host
 * assigns the parameter through animSpriteParam after cloning. Awake caches sibling components,
 * and Start then applies position, scale, collider and click fields from the parameter.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

[AddComponentMenu("welroro/Chat/UIAnimSpriteWidget")]
public class UIAnimSpriteWidget : UILabelMessage, ILabelExtWidget
{
   /// <summary>
   /// Two parameters are equal when they share widget index and parent object; every other field is
   /// ignored by Equals and GetHashCode.
   /// </summary>
   public class AnimSpriteParam : System.IEquatable<UIAnimSpriteWidget.AnimSpriteParam>
   {
      public int nWidgetIndex;

      public Vector3 vPos;

      public Vector3 vSize;

      public string szRes;

      public string szPrefix;

      public int nFrameRate;

      public bool bLoop;

      public string szUserData;

      public GameObject objParent;

      public GameObject objMsgReciver;

      public static string splitFlag = "AS:";

      public bool Equals(UIAnimSpriteWidget.AnimSpriteParam p)
      {
         bool result;
         if (p == null)
         {
            result = false;
         }
         else
         {
            if (this.nWidgetIndex != p.nWidgetIndex)
            {
               result = false;
            }
            else
            {
               if (this.objParent != p.objParent)
               {
                  result = false;
               }
               else
               {
                  result = true;
               }
            }
         }
         return result;
      }

      public override bool Equals(object obj)
      {
         return this.Equals(obj as UIAnimSpriteWidget.AnimSpriteParam);
      }

      public override int GetHashCode()
      {
         // The hash is taken of the two hashes joined as text, so index 3 with a parent hash of
         // 120 hashes the string "3120"; equal parameters always build the same string, which
         // keeps this consistent with Equals.
         string hashText = string.Empty;
         hashText += this.nWidgetIndex.GetHashCode();
         hashText += ((null == this.objParent) ? 0 : this.objParent.GetHashCode());
         return hashText.GetHashCode();
      }

      public static string MakeAnimSpriteData(int width, int height, string szIconPkg, string szPrefix, int framRate, bool loop, string szUsrData)
      {
         if (string.IsNullOrEmpty(szIconPkg))
         {
            // A missing package is only logged; the string is still built.
            ClientLog.Instance.LogError("Label Anim Tex Ctrl Need a TexPKG, Check it.");
         }
         if (null == szUsrData)
         {
            // Null user data becomes empty so the last field is always written, keeping the eight
            // fields that ParseAnimSpriteData requires.
            szUsrData = string.Empty;
         }
         return StringFormat.Format("{0}{1}:{2}:{3}:{4}:{5}:{6}:{7}", new object[]
         {
            UIAnimSpriteWidget.AnimSpriteParam.splitFlag,
            width,
            height,
            szIconPkg,
            szPrefix,
            framRate,
            loop,
            szUsrData
         });
      }

      public static string MakeAnimSpriteXml(int width, int height, string szIconPkg, string szPrefix, int frameRate, bool loop, string szUsrData)
      {
         string data = UIAnimSpriteWidget.AnimSpriteParam.MakeAnimSpriteData(width, height, szIconPkg, szPrefix, frameRate, loop, szUsrData);
         // Wraps the data as an opening tag followed by an empty closing tag "<->", the same form
         // GetTagStr in GUIWidgetTemplateMain produces for static sprites.
         return "<" + data + "><->";
      }

      /// <summary>
      /// Expects the bare data without the angle brackets and a non-null string, since StartsWith
      /// is called on it. Example: "AS:32:32:pkg:run_:10:True:id7" splits into eight fields, where
      /// field 0 is the flag, the size becomes 32 by 32, the frame rate 10, loop true and user data
      /// "id7". A failed number or bool parse leaves 0 or false. Position, widget index and both
      /// objects stay at their defaults for the caller to fill.
      /// </summary>
      public static UIAnimSpriteWidget.AnimSpriteParam ParseAnimSpriteData(string szAnimSpriteData)
      {
         UIAnimSpriteWidget.AnimSpriteParam result;
         if (!szAnimSpriteData.StartsWith(UIAnimSpriteWidget.AnimSpriteParam.splitFlag))
         {
            result = null;
         }
         else
         {
            string[] fields = szAnimSpriteData.Split(new char[]
            {
               ':'
            });
            // Fewer than eight fields returns null; extra fields, such as those made by a colon
            // inside the user data, are dropped after index 7.
            if (fields.Length < 8)
            {
               result = null;
            }
            else
            {
               UIAnimSpriteWidget.AnimSpriteParam parsed = new UIAnimSpriteWidget.AnimSpriteParam();
               float.TryParse(fields[1], out parsed.vSize.x);
               float.TryParse(fields[2], out parsed.vSize.y);
               parsed.szRes = fields[3];
               parsed.szPrefix = fields[4];
               int.TryParse(fields[5], out parsed.nFrameRate);
               bool.TryParse(fields[6], out parsed.bLoop);
               parsed.szUserData = fields[7];
               result = parsed;
            }
         }
         return result;
      }
   }

   private UIAnimSpriteWidget.AnimSpriteParam param;

   private SizeLimit sizeLimit;

   private UISprite imgSprite;

   private UISpriteAnimation imgAnimSprite;

   private BoxCollider boxCollider;

   public ELabelExtWidgetType widgetType
   {
      get
      {
         return ELabelExtWidgetType.AnimSprite;
      }
   }

   public UIAnimSpriteWidget.AnimSpriteParam animSpriteParam
   {
      get
      {
         return this.param;
      }
      set
      {
         this.param = value;
      }
   }

   private void Awake()
   {
      this.imgSprite = base.gameObject.GetComponent<UISprite>();
      this.imgAnimSprite = base.gameObject.GetComponent<UISpriteAnimation>();
      this.boxCollider = base.gameObject.GetComponent<BoxCollider>();
      this.sizeLimit = base.gameObject.GetComponent<SizeLimit>();
   }

   private void Start()
   {
      // Without a parameter the widget keeps its template transform and click settings.
      if (null == this.param)
      {
         return;
      }
      base.gameObject.transform.localPosition = this.param.vPos;
      base.gameObject.transform.localRotation = Quaternion.identity;
      // The size is carried by the transform scale, so vSize decides how large the sprite appears.
      base.gameObject.transform.localScale = this.param.vSize;
      if (null != this.boxCollider)
      {
         // A unit collider centred on the object is scaled by the transform above, so the
         // clickable area matches vSize.
         this.boxCollider.size = Vector3.one;
         this.boxCollider.center = Vector3.zero;
      }
      // These fields come from UILabelMessage; they receive the user data, the method name
      // "OnAnimSpriteClick" and the receiver object from the parameter.
      this.userData = this.param.szUserData;
      this.functionName = "OnAnimSpriteClick";
      this.target = this.param.objMsgReciver;
      if (null != this.sizeLimit)
      {
         // SizeLimit gets the same size as the scale so both agree.
         this.sizeLimit.localSize = this.param.vSize;
      }
   }

   private void OnDestroy()
   {
      if (!(null == this.param || string.IsNullOrEmpty(this.param.szRes)))
      {
      }
   }
}
