/*
 * Keeps hidden prototype widgets for rich chat text and clones them on request, and also turns
 * world names into inline sprite markup. OnInitMainUI looks up seven named children of the UI root
 * and deactivates them and the root. It then tells WidgetTemplateMgr the templates are ready and
 * fills TagDic from the loaded icon table. Each CreateNew...Widget method clones one template
 * under the parent named in its parameter object, activates the copy and hands it that parameter.
 * CheckTag rewrites text from TagDic, so it has effect only after InitTag has run.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GUIWidgetTemplateMain : GUIBase
{
   private UITextureWidget cboTexTemplate;

   private UIAnimTextureWidget cboAnimTexTemplate;

   private UISpriteWidget cboSpriteTemplate;

   private UIAnimSpriteWidget cboAnimSpriteTemplate;

   private UILinkWidget cboLinkTemplate;

   private UISpeakerWidget cboSpeakerTemplate;

   private UIUrlWidget cboUrlTemplate;

   /// <summary>
   /// Maps a world name to its inline markup; it is filled in InitTag, and the first icon seen for
   /// a world wins.
   /// </summary>
   private Dictionary<string, string> TagDic = new Dictionary<string, string>();

   public override void OnInitMainUI()
   {
      // m_UIObject comes from GUIBase. Each lookup is by child name; a missing child leaves its
      // field null, and the matching Create method then returns null instead of cloning.
      GameObject templateRoot = m_UIObject;
      this.cboTexTemplate = NGUITools.FindChildComponent<UITextureWidget>(templateRoot, "Tex");
      if (null != this.cboTexTemplate)
      {
         // Templates stay inactive so they never render themselves; only their clones are
         // activated.
         this.cboTexTemplate.gameObject.SetActive(false);
      }
      this.cboAnimTexTemplate = NGUITools.FindChildComponent<UIAnimTextureWidget>(templateRoot, "AnimTex");
      if (null != this.cboAnimTexTemplate)
      {
         this.cboAnimTexTemplate.gameObject.SetActive(false);
      }
      this.cboSpriteTemplate = NGUITools.FindChildComponent<UISpriteWidget>(templateRoot, "Sprite");
      if (null != this.cboSpriteTemplate)
      {
         this.cboSpriteTemplate.gameObject.SetActive(false);
      }
      this.cboAnimSpriteTemplate = NGUITools.FindChildComponent<UIAnimSpriteWidget>(templateRoot, "AnimSprite");
      if (null != this.cboAnimSpriteTemplate)
      {
         this.cboAnimSpriteTemplate.gameObject.SetActive(false);
      }
      this.cboLinkTemplate = NGUITools.FindChildComponent<UILinkWidget>(templateRoot, "Link");
      if (null != this.cboLinkTemplate)
      {
         this.cboLinkTemplate.gameObject.SetActive(false);
      }
      this.cboSpeakerTemplate = NGUITools.FindChildComponent<UISpeakerWidget>(templateRoot, "Speaker");
      if (null != this.cboSpeakerTemplate)
      {
         this.cboSpeakerTemplate.gameObject.SetActive(false);
      }
      this.cboUrlTemplate = NGUITools.FindChildComponent<UIUrlWidget>(templateRoot, "Url");
      if (null != this.cboUrlTemplate)
      {
         this.cboUrlTemplate.gameObject.SetActive(false);
      }
      // The root is hidden after its children, and the manager is notified only once all seven
      // fields are assigned, so any Create call made from that notification already sees them.
      templateRoot.SetActive(false);
      WidgetTemplateMgr.Instance.OnWidgetTemplateUIInit();
      // InitTag runs last and needs DataLoader's icon table; if the table is null, TagDic stays
      // empty and CheckTag returns text unchanged.
      this.InitTag();
   }

   public override void OnDestroyUI()
   {
      WidgetTemplateMgr.Instance.OnWidgetTemplateUIDestroy();
   }

   public override void OnFocus(object obj)
   {
   }

   /// <summary>
   /// Null icons are skipped, and a world already in TagDic keeps its first tag, so repeated calls
   /// or duplicate World values never overwrite an entry or make Add throw.
   /// </summary>
   public void InitTag()
   {
      if (DataLoader.GetInstance().mWorldTransformIconArray.VWorldTransformIcon != null)
      {
         foreach (WorldTransformIcon icon in DataLoader.GetInstance().mWorldTransformIconArray.VWorldTransformIcon.Values)
         {
            if (!(icon == null))
            {
               string world = icon.World;
               string tagStr = this.GetTagStr(icon);
               if (!this.TagDic.ContainsKey(world))
               {
                  this.TagDic.Add(world, tagStr);
               }
            }
         }
      }
   }

   /// <summary>
   /// Replaces every occurrence of each world name with its markup, one key at a time in dictionary
   /// order, so a later key is also matched inside markup written by an earlier one. Null or empty
   /// text comes back as is. Example: with "Forest" mapped to
   /// "&lt;Sp:20:20:atlasA:tree:&gt;&lt;-&gt;", "Go to Forest" becomes "Go to
   /// &lt;Sp:20:20:atlasA:tree:&gt;&lt;-&gt;".
   /// </summary>
   public string CheckTag(string text)
   {
      if (this.TagDic != null && !string.IsNullOrEmpty(text))
      {
         foreach (KeyValuePair<string, string> entry in this.TagDic)
         {
            string oldValue = (entry.Key != null) ? entry.Key : string.Empty;
            string newValue = (entry.Value != null) ? entry.Value : string.Empty;
            text = text.Replace(oldValue, newValue);
         }
      }
      return text;
   }

   /// <summary>
   /// Builds markup only for Type 0: width, height, atlas and sprite name joined by colons inside
   /// "&lt;Sp:...:&gt;" and followed by "&lt;-&gt;"; for example 24, 24, "icons", "gem" gives
   /// "&lt;Sp:24:24:icons:gem:&gt;&lt;-&gt;". Any other Type yields the bare "&lt;".
   /// </summary>
   private string GetTagStr(WorldTransformIcon mWorldTransformIcon)
   {
      string markup = "<";
      int type = mWorldTransformIcon.Type;
      if (type == 0)
      {
         markup += "Sp:";
         markup = markup + mWorldTransformIcon.ShowWidth + ":";
         markup = markup + mWorldTransformIcon.ShowHeight + ":";
         markup = markup + mWorldTransformIcon.IconAtlas + ":";
         markup = markup + mWorldTransformIcon.IconSpriteName + ":><->";
      }
      return markup;
   }

   /// <summary>
   /// Clones the Tex template under param.objParent and returns the new component, or null when the
   /// template was not found, param is null or cloning fails.
   /// </summary>
   public UITextureWidget CreateNewTexWidget(UITextureWidget.TexParam param)
   {
      UITextureWidget result;
      if (null == this.cboTexTemplate || param == null)
      {
         result = null;
      }
      else
      {
         GameObject clone = NGUITools.AddCloneChild(param.objParent, this.cboTexTemplate.gameObject, false);
         if (null == clone)
         {
            result = null;
         }
         else
         {
            // The clone starts inactive like its template. Unity calls Start after activation,
            // before the next frame update, so a Start that reads the parameter sees the value
            // assigned just below.
            clone.SetActive(true);
            // If the clone lacks the component, the clone is left active and null is returned.
            UITextureWidget widget = clone.GetComponent<UITextureWidget>();
            if (null != widget)
            {
               widget.texParam = param;
            }
            result = widget;
         }
      }
      return result;
   }

   /// <summary>
   /// Same steps as CreateNewTexWidget for the AnimTex template; the parameter goes into the
   /// animated texture widget's texParam.
   /// </summary>
   public UIAnimTextureWidget CreateNewAnimTexWidget(UIAnimTextureWidget.AnimTexParam param)
   {
      UIAnimTextureWidget result;
      if (null == this.cboAnimTexTemplate || param == null)
      {
         result = null;
      }
      else
      {
         GameObject clone = NGUITools.AddCloneChild(param.objParent, this.cboAnimTexTemplate.gameObject, false);
         if (null == clone)
         {
            result = null;
         }
         else
         {
            clone.SetActive(true);
            UIAnimTextureWidget widget = clone.GetComponent<UIAnimTextureWidget>();
            if (null != widget)
            {
               widget.texParam = param;
            }
            result = widget;
         }
      }
      return result;
   }

   /// <summary>
   /// Same steps as CreateNewTexWidget for the Sprite template, storing the parameter in
   /// spriteParam.
   /// </summary>
   public UISpriteWidget CreateNewSpriteWidget(UISpriteWidget.SpriteParam param)
   {
      UISpriteWidget result;
      if (null == this.cboSpriteTemplate || param == null)
      {
         result = null;
      }
      else
      {
         GameObject clone = NGUITools.AddCloneChild(param.objParent, this.cboSpriteTemplate.gameObject, false);
         if (null == clone)
         {
            result = null;
         }
         else
         {
            clone.SetActive(true);
            UISpriteWidget widget = clone.GetComponent<UISpriteWidget>();
            if (null != widget)
            {
               widget.spriteParam = param;
            }
            result = widget;
         }
      }
      return result;
   }

   /// <summary>
   /// Same clone steps for the AnimSprite template; UIAnimSpriteWidget.Start later reads this
   /// parameter for position, scale and click data.
   /// </summary>
   public UIAnimSpriteWidget CreateNewAnimSpriteWidget(UIAnimSpriteWidget.AnimSpriteParam param)
   {
      UIAnimSpriteWidget result;
      if (null == this.cboAnimSpriteTemplate || param == null)
      {
         result = null;
      }
      else
      {
         GameObject clone = NGUITools.AddCloneChild(param.objParent, this.cboAnimSpriteTemplate.gameObject, false);
         if (null == clone)
         {
            result = null;
         }
         else
         {
            clone.SetActive(true);
            UIAnimSpriteWidget widget = clone.GetComponent<UIAnimSpriteWidget>();
            if (null != widget)
            {
               widget.animSpriteParam = param;
            }
            result = widget;
         }
      }
      return result;
   }

   /// <summary>
   /// Same clone steps for the Link template, storing the parameter in linkParam.
   /// </summary>
   public UILinkWidget CreateNewLinkWidget(UILinkWidget.LinkParam param)
   {
      UILinkWidget result;
      if (null == this.cboLinkTemplate || param == null)
      {
         result = null;
      }
      else
      {
         GameObject clone = NGUITools.AddCloneChild(param.objParent, this.cboLinkTemplate.gameObject, false);
         if (null == clone)
         {
            result = null;
         }
         else
         {
            clone.SetActive(true);
            UILinkWidget widget = clone.GetComponent<UILinkWidget>();
            if (null != widget)
            {
               widget.linkParam = param;
            }
            result = widget;
         }
      }
      return result;
   }

   /// <summary>
   /// Same clone steps for the Speaker template, storing the parameter in speakerParam.
   /// </summary>
   public UISpeakerWidget CreateNewSpeakerWidget(SpeakerParam param)
   {
      UISpeakerWidget result;
      if (null == this.cboSpeakerTemplate || param == null)
      {
         result = null;
      }
      else
      {
         GameObject clone = NGUITools.AddCloneChild(param.objParent, this.cboSpeakerTemplate.gameObject, false);
         if (null == clone)
         {
            result = null;
         }
         else
         {
            clone.SetActive(true);
            UISpeakerWidget widget = clone.GetComponent<UISpeakerWidget>();
            if (null != widget)
            {
               widget.speakerParam = param;
            }
            result = widget;
         }
      }
      return result;
   }

   /// <summary>
   /// Same clone steps for the Url template, storing the parameter in urlParam.
   /// </summary>
   public UIUrlWidget CreateNewUrlWidget(UIUrlWidget.UrlParam param)
   {
      UIUrlWidget result;
      if (null == this.cboUrlTemplate || param == null)
      {
         result = null;
      }
      else
      {
         GameObject clone = NGUITools.AddCloneChild(param.objParent, this.cboUrlTemplate.gameObject, false);
         if (null == clone)
         {
            result = null;
         }
         else
         {
            clone.SetActive(true);
            UIUrlWidget widget = clone.GetComponent<UIUrlWidget>();
            if (null != widget)
            {
               widget.urlParam = param;
            }
            result = widget;
         }
      }
      return result;
   }
}
