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

   private Dictionary<string, string> TagDic = new Dictionary<string, string>();

   public override void OnInitMainUI()
   {
      // Each template is looked up by child name and hidden, so only its clones are ever shown; a
      // missing child leaves that field null, and the matching Create method then returns null.
      GameObject gameObject = m_UIObject;
      this.cboTexTemplate = NGUITools.FindChildComponent<UITextureWidget>(gameObject, "Tex");
      if (null != this.cboTexTemplate)
      {
         this.cboTexTemplate.gameObject.SetActive(false);
      }
      this.cboAnimTexTemplate = NGUITools.FindChildComponent<UIAnimTextureWidget>(gameObject, "AnimTex");
      if (null != this.cboAnimTexTemplate)
      {
         this.cboAnimTexTemplate.gameObject.SetActive(false);
      }
      this.cboSpriteTemplate = NGUITools.FindChildComponent<UISpriteWidget>(gameObject, "Sprite");
      if (null != this.cboSpriteTemplate)
      {
         this.cboSpriteTemplate.gameObject.SetActive(false);
      }
      this.cboAnimSpriteTemplate = NGUITools.FindChildComponent<UIAnimSpriteWidget>(gameObject, "AnimSprite");
      if (null != this.cboAnimSpriteTemplate)
      {
         this.cboAnimSpriteTemplate.gameObject.SetActive(false);
      }
      this.cboLinkTemplate = NGUITools.FindChildComponent<UILinkWidget>(gameObject, "Link");
      if (null != this.cboLinkTemplate)
      {
         this.cboLinkTemplate.gameObject.SetActive(false);
      }
      this.cboSpeakerTemplate = NGUITools.FindChildComponent<UISpeakerWidget>(gameObject, "Speaker");
      if (null != this.cboSpeakerTemplate)
      {
         this.cboSpeakerTemplate.gameObject.SetActive(false);
      }
      this.cboUrlTemplate = NGUITools.FindChildComponent<UIUrlWidget>(gameObject, "Url");
      if (null != this.cboUrlTemplate)
      {
         this.cboUrlTemplate.gameObject.SetActive(false);
      }
      // The whole template root is hidden after its children, so the originals stay hidden even if
      // a child was missed above.
      gameObject.SetActive(false);
      // The manager is told only after every template field is set, so anything it triggers can
      // already create widgets.
      WidgetTemplateMgr.Instance.OnWidgetTemplateUIInit();
      // Tags are built last. CheckTag has nothing to replace until InitTag has run.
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
   /// Maps each icon's World text to sprite markup. When two icons share the same World text, the
   /// first one seen wins and later ones are dropped.
   /// </summary>
   public void InitTag()
   {
      if (DataLoader.GetInstance().mWorldTransformIconArray.VWorldTransformIcon != null)
      {
         foreach (WorldTransformIcon current in DataLoader.GetInstance().mWorldTransformIconArray.VWorldTransformIcon.Values)
         {
            if (!(current == null))
            {
               string world = current.World;
               // For an icon whose Type is not 0, GetTagStr returns just "<", so such entries
               // replace their key with that single character.
               string tagStr = this.GetTagStr(current);
               if (!this.TagDic.ContainsKey(world))
               {
                  this.TagDic.Add(world, tagStr);
               }
            }
         }
      }
   }

   /// <summary>
   /// Replaces every tag key in the text with its markup, one key at a time in dictionary order. A
   /// key that contains another key, or markup that contains a later key, is affected by that
   /// order. Null or empty text is returned unchanged.
   /// </summary>
   public string CheckTag(string text)
   {
      if (this.TagDic != null && !string.IsNullOrEmpty(text))
      {
         foreach (KeyValuePair<string, string> current in this.TagDic)
         {
            // A null key would make string.Replace throw, so it is mapped to empty here. An empty
            // key still makes Replace throw.
            string oldValue = (current.Key != null) ? current.Key : string.Empty;
            string newValue = (current.Value != null) ? current.Value : string.Empty;
            text = text.Replace(oldValue, newValue);
         }
      }
      return text;
   }

   /// <summary>
   /// Builds the sprite markup for a Type 0 icon. For example, width 24, height 24, atlas "A" and
   /// sprite "s" give "&lt;Sp:24:24:A:s:&gt;&lt;-&gt;".
   /// </summary>
   private string GetTagStr(WorldTransformIcon mWorldTransformIcon)
   {
      string text = "<";
      int type = mWorldTransformIcon.Type;
      if (type == 0)
      {
         text += "Sp:";
         text = text + mWorldTransformIcon.ShowWidth + ":";
         text = text + mWorldTransformIcon.ShowHeight + ":";
         text = text + mWorldTransformIcon.IconAtlas + ":";
         text = text + mWorldTransformIcon.IconSpriteName + ":><->";
      }
      return text;
   }

   /// <summary>
   /// Returns null when the template was not found, when param is null, or when cloning fails. The
   /// clone is made active because the template it was copied from is inactive.
   /// </summary>
   public UITextureWidget CreateNewTexWidget(UITextureWidget.TexParam param)
   {
      bool flag = null == this.cboTexTemplate || param == null;
      UITextureWidget result;
      if (flag)
      {
         result = null;
      }
      else
      {
         GameObject gameObject = NGUITools.AddCloneChild(param.objParent, this.cboTexTemplate.gameObject, false);
         if (null == gameObject)
         {
            result = null;
         }
         else
         {
            gameObject.SetActive(true);
            UITextureWidget component = gameObject.GetComponent<UITextureWidget>();
            if (null != component)
            {
               // The parameters are set right after activation, before the widget's Start runs, so
               // Start can read them.
               component.texParam = param;
            }
            result = component;
         }
      }
      return result;
   }

   /// <summary>
   /// Follows the same clone-then-activate rules as CreateNewTexWidget.
   /// </summary>
   public UIAnimTextureWidget CreateNewAnimTexWidget(UIAnimTextureWidget.AnimTexParam param)
   {
      bool flag = null == this.cboAnimTexTemplate || param == null;
      UIAnimTextureWidget result;
      if (flag)
      {
         result = null;
      }
      else
      {
         GameObject gameObject = NGUITools.AddCloneChild(param.objParent, this.cboAnimTexTemplate.gameObject, false);
         if (null == gameObject)
         {
            result = null;
         }
         else
         {
            gameObject.SetActive(true);
            UIAnimTextureWidget component = gameObject.GetComponent<UIAnimTextureWidget>();
            if (null != component)
            {
               component.texParam = param;
            }
            result = component;
         }
      }
      return result;
   }

   /// <summary>
   /// Follows the same clone-then-activate rules as CreateNewTexWidget.
   /// </summary>
   public UISpriteWidget CreateNewSpriteWidget(UISpriteWidget.SpriteParam param)
   {
      bool flag = null == this.cboSpriteTemplate || param == null;
      UISpriteWidget result;
      if (flag)
      {
         result = null;
      }
      else
      {
         GameObject gameObject = NGUITools.AddCloneChild(param.objParent, this.cboSpriteTemplate.gameObject, false);
         if (null == gameObject)
         {
            result = null;
         }
         else
         {
            gameObject.SetActive(true);
            UISpriteWidget component = gameObject.GetComponent<UISpriteWidget>();
            if (null != component)
            {
               component.spriteParam = param;
            }
            result = component;
         }
      }
      return result;
   }

   /// <summary>
   /// Follows the same clone-then-activate rules as CreateNewTexWidget. The widget's Start reads
   /// animSpriteParam, so it must be set here.
   /// </summary>
   public UIAnimSpriteWidget CreateNewAnimSpriteWidget(UIAnimSpriteWidget.AnimSpriteParam param)
   {
      bool flag = null == this.cboAnimSpriteTemplate || param == null;
      UIAnimSpriteWidget result;
      if (flag)
      {
         result = null;
      }
      else
      {
         GameObject gameObject = NGUITools.AddCloneChild(param.objParent, this.cboAnimSpriteTemplate.gameObject, false);
         if (null == gameObject)
         {
            result = null;
         }
         else
         {
            gameObject.SetActive(true);
            UIAnimSpriteWidget component = gameObject.GetComponent<UIAnimSpriteWidget>();
            if (null != component)
            {
               component.animSpriteParam = param;
            }
            result = component;
         }
      }
      return result;
   }

   /// <summary>
   /// Follows the same clone-then-activate rules as CreateNewTexWidget.
   /// </summary>
   public UILinkWidget CreateNewLinkWidget(UILinkWidget.LinkParam param)
   {
      bool flag = null == this.cboLinkTemplate || param == null;
      UILinkWidget result;
      if (flag)
      {
         result = null;
      }
      else
      {
         GameObject gameObject = NGUITools.AddCloneChild(param.objParent, this.cboLinkTemplate.gameObject, false);
         if (null == gameObject)
         {
            result = null;
         }
         else
         {
            gameObject.SetActive(true);
            UILinkWidget component = gameObject.GetComponent<UILinkWidget>();
            if (null != component)
            {
               component.linkParam = param;
            }
            result = component;
         }
      }
      return result;
   }

   /// <summary>
   /// Follows the same clone-then-activate rules as CreateNewTexWidget.
   /// </summary>
   public UISpeakerWidget CreateNewSpeakerWidget(SpeakerParam param)
   {
      bool flag = null == this.cboSpeakerTemplate || param == null;
      UISpeakerWidget result;
      if (flag)
      {
         result = null;
      }
      else
      {
         GameObject gameObject = NGUITools.AddCloneChild(param.objParent, this.cboSpeakerTemplate.gameObject, false);
         if (null == gameObject)
         {
            result = null;
         }
         else
         {
            gameObject.SetActive(true);
            UISpeakerWidget component = gameObject.GetComponent<UISpeakerWidget>();
            if (null != component)
            {
               component.speakerParam = param;
            }
            result = component;
         }
      }
      return result;
   }

   /// <summary>
   /// Follows the same clone-then-activate rules as CreateNewTexWidget.
   /// </summary>
   public UIUrlWidget CreateNewUrlWidget(UIUrlWidget.UrlParam param)
   {
      bool flag = null == this.cboUrlTemplate || param == null;
      UIUrlWidget result;
      if (flag)
      {
         result = null;
      }
      else
      {
         GameObject gameObject = NGUITools.AddCloneChild(param.objParent, this.cboUrlTemplate.gameObject, false);
         if (null == gameObject)
         {
            result = null;
         }
         else
         {
            gameObject.SetActive(true);
            UIUrlWidget component = gameObject.GetComponent<UIUrlWidget>();
            if (null != component)
            {
               component.urlParam = param;
            }
            result = component;
         }
      }
      return result;
   }
}
