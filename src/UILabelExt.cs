/*
 * Places embedded sprites, textures, animations, links, speakers and URLs over a label's text, and
 * tears down the objects built the last time. RebuildExtWigets takes each entry's vertex range and
 * boxes those vertices. It turns the box into a position and hands a filled parameter object, with
 * the label's build callback, to WidgetTemplateMgr. It finishes by destroying the previous objects
 * through RemoveExtWigets. SymbolToEmotionData turns an emotion symbol into looping
 * animated-texture parameters, and CheckTag passes text through the widget template GUI.
 */
using UnityEngine;

public class UILabelExt  {

    // 重建文字控件
    public static void RebuildExtWigets(UILabel label, BetterList<GameObject> oldWidgetList, BetterList<LabelExtWidget> widgets, BetterList<Vector3> verts)
    {
        //在编辑器模式下不检测
        if (!Application.isPlaying)
        {
            // Outside play mode no objects are created; entries are only checked and the list is
            // emptied.
            if (null == widgets) return;
            for (int i = 0; i < widgets.size; i++)
            {
                LabelExtWidget w = widgets[i];
                // A last index of -1 marks an entry whose end was never matched in the text.
                if (w.nLastIndex == -1)
                {
                    ClientLog.Instance.LogErrorEx("Label Ext Widget Match Error, Label Name = " + label.name + "  Text = " + label.text);
                }
                w.objUserData = null;
            }
            widgets.Clear() ;
            return;
        }

        // With nothing to place, the previous objects are still destroyed so stale widgets do not
        // remain.
        if (null == widgets || widgets.size == 0 )
        {
            RemoveExtWigets(label , oldWidgetList);
            return ;
        }

		Bounds extBound = new Bounds(Vector3.zero, Vector3.zero);
        
        GameObject go = label.gameObject;
        Transform goTrans = go.transform;

        // The pivot offset is scaled component-wise by relativeSize and later added to each box
        // centre. For example, (0.5, -0.5) with size (200, 40) gives (100, -20).
        Vector3 vOffset = (Vector3)label.pivotOffset;
        Vector2 vScale = label.relativeSize;
        vOffset.x = vOffset.x * vScale.x;
        vOffset.y = vOffset.y * vScale.y;

        for (int i = 0; i < widgets.size; i++)
        {
            LabelExtWidget w = widgets[i];

            int nFirstIndex = w.nFirstIndex;
			int nLastIndex = w.nLastIndex;
            // Unmatched entries have no vertex range, so they are logged and skipped. The index i
            // still advances, which keeps nWidgetIndex equal to the list position.
            if (nLastIndex == -1)
            {
                ClientLog.Instance.LogError("Label Ext Widget Match Error, Label Name = " + label.name + "  Text = " + label.text);
                continue;
            }
            // Seeding the box with the first vertex stops the zero-sized initial bounds from
            // stretching it to the origin. The range is inclusive and must lie within verts.
            extBound.SetMinMax(verts[nFirstIndex], verts[nFirstIndex]);
            
			//获取widget占用文字的矩阵
			for(int nIndex = nFirstIndex;nIndex <= nLastIndex ; nIndex ++)
				extBound.Encapsulate(verts[nIndex]);

            // remove the pivot offset
            extBound.center = extBound.center + vOffset;
            
            if(w.eType == ELabelExtWidgetType.Sprite)
            {
                UISpriteWidget.SpriteParam param = w.objUserData as UISpriteWidget.SpriteParam;
                if (param == null ) continue;

                // The box centre is in label space. Scaling x and y by the label's localScale and
                // adding its localPosition moves it into the parent's space, which matches
                // objParent. For example, centre (10, 5), scale (2, 2) and localPosition (100, 0,
                // 0) give (120, 10, -3).
                Vector3 spritePos = extBound.center;
                spritePos.x = spritePos.x * goTrans.localScale.x;
                spritePos.y = spritePos.y * goTrans.localScale.y;
                spritePos.z = -3;
                spritePos = spritePos + goTrans.localPosition;

                // nWidgetIndex ties the created object back to this entry's position in the list.
                param.nWidgetIndex = i;
                param.vPos = spritePos;
                param.objParent = goTrans.parent.gameObject;
                param.objMsgReciver = go;
                WidgetTemplateMgr.Instance.CreateNewSprite(param, label.OnExtWidgetBuildCallBack);
            }
            else if (w.eType == ELabelExtWidgetType.Tex)
            {
                UITextureWidget.TexParam param = w.objUserData as UITextureWidget.TexParam;
                if (param == null) continue;
                
                Vector3 texPos = extBound.center;
                texPos.x = texPos.x * goTrans.localScale.x;
                texPos.y = texPos.y * goTrans.localScale.y;
                texPos.z = -3;
                texPos = texPos + goTrans.localPosition;

                param.nWidgetIndex = i;
                param.vPos = texPos;
                param.objParent = goTrans.parent.gameObject;
                param.objMsgReciver = go;
                WidgetTemplateMgr.Instance.CreateNewTex(param, label.OnExtWidgetBuildCallBack);
            }
            else if (w.eType == ELabelExtWidgetType.AnimSprite)
            {
                UIAnimSpriteWidget.AnimSpriteParam param = w.objUserData as UIAnimSpriteWidget.AnimSpriteParam;
                if (param == null) continue;

                // Animated entries use the same conversion, with z = -5 instead of -3.
                Vector3 pos = extBound.center;
                pos.x = pos.x * goTrans.localScale.x;
                pos.y = pos.y * goTrans.localScale.y;
                pos.z = -5;
                pos = pos + goTrans.localPosition;

                param.nWidgetIndex = i;
                param.vPos = pos;
                param.objParent = goTrans.parent.gameObject;
                param.objMsgReciver = go;
                WidgetTemplateMgr.Instance.CreateNewAnimSprite(param, label.OnExtWidgetBuildCallBack);
            }
            else if (w.eType == ELabelExtWidgetType.AnimTex)
            {
                UIAnimTextureWidget.AnimTexParam param = w.objUserData as UIAnimTextureWidget.AnimTexParam;
                if (param == null) continue;

                Vector3 pos = extBound.center;
                pos.x = pos.x * goTrans.localScale.x;
                pos.y = pos.y * goTrans.localScale.y;
                pos.z = -5;
                pos = pos + goTrans.localPosition;

                param.nWidgetIndex = i;
                param.vPos = pos;
                param.objParent = goTrans.parent.gameObject;
                param.objMsgReciver = go;
                WidgetTemplateMgr.Instance.CreateNewAnimTex(param, label.OnExtWidgetBuildCallBack);
            }
			else if( w.eType == ELabelExtWidgetType.Link )
			{
				// Links stay in the label's own space: the centre is not scaled or shifted by the
				// transform, and objParent is the label itself. The unscaled box size becomes the
				// link's area.
				Vector3 linkPos = extBound.center;
				linkPos.z = -8f;

                UILinkWidget.LinkParam param = w.objUserData as UILinkWidget.LinkParam;
                if (param == null) continue;
				param.nWidgetIndex = i ;
				param.size = extBound.size ;
				param.center = linkPos ;
                param.objMsgReciver = go;
                param.objParent = go;
                WidgetTemplateMgr.Instance.CreateNewLink(param, label.OnExtWidgetBuildCallBack);
			}
            else if( w.eType == ELabelExtWidgetType.Voice )
            {
                // The speaker is anchored at the box's left edge: after x is scaled, half the
                // unscaled box width is subtracted. Its payload is szUserData, and its parameter
                // object is built here, so there is no null check.
                Vector3 voicePos = extBound.center;
                voicePos.x = voicePos.x * goTrans.localScale.x;
                voicePos.x = voicePos.x - extBound.size.x / 2f;
                voicePos.y = voicePos.y * goTrans.localScale.y;
                voicePos.z = -10f;
                voicePos = voicePos + goTrans.localPosition;
                SpeakerParam param = new SpeakerParam(i, goTrans.parent.gameObject, voicePos, w.szUserData, ESpeakerType.Self);
                WidgetTemplateMgr.Instance.CreateNewSpeaker(param, label.OnExtWidgetBuildCallBack);
            }
            else if (w.eType == ELabelExtWidgetType.URL)
            {
                // Like links, URLs are placed in the label's own space with the box size as their
                // area, at z = -15.
                Vector3 UrlPos = extBound.center;
                UrlPos.z = -15f;

                UIUrlWidget.UrlParam param = w.objUserData as UIUrlWidget.UrlParam;
                if (param == null) continue;
                param.nWidgetIndex = i;
                param.size = extBound.size;
                param.center = UrlPos;
                param.objParent = go;
                WidgetTemplateMgr.Instance.CreateNewURL(param, label.OnExtWidgetBuildCallBack);
            }
        }

        // Old objects are destroyed only after all the new ones have been requested.
        RemoveExtWigets(label, oldWidgetList);
    }

    //删除多余控件
    public static void RemoveExtWigets(UILabel label, BetterList<GameObject> oldWidgetList)
    {
        GameObject go = label.gameObject;
        Transform goTrans = go.transform;
        Transform goParnetTrans = go.transform.parent;

        // 需要移除图元控件
        UIPanel OldParentPanel = NGUITools.FindInParents<UIPanel>(go);
        // Each old object's widgets are unregistered from the nearest UIPanel above the label
        // before the object is destroyed. The list's storage is then released.
        for (int i = 0; i < oldWidgetList.size; i++)
        {
            GameObject oldWidge = oldWidgetList[i];


            RemoveWidgetFromPanel(OldParentPanel, oldWidge);
            Object.DestroyImmediate(oldWidge);
        }

        oldWidgetList.Release();
    }

    //从面板中删除控件上的组件
    private static void RemoveWidgetFromPanel(UIPanel parentPanel, GameObject obj )
    {
        // Without a parent panel there is nothing to unregister from. GetComponentsInChildren also
        // returns widgets on obj itself.
        if (null == parentPanel) return ;

        UIWidget[] widgetList = obj.GetComponentsInChildren<UIWidget>();
        if (widgetList == null || widgetList.Length == 0) return;

        foreach (UIWidget widget in widgetList)
        {
            parentPanel.RemoveWidget(widget);
        }
    }

    
    public static object SymbolToEmotionData(string szSymbol)
    {
        // Returns null until the data loader exists and reports its second data load, and also
        // when the symbol has no expression entry.
        if (null == GlobalScriptInstanceMgr.Instance._DataLoader || (!GlobalScriptInstanceMgr.Instance._DataLoader.IsSecondDataLoad()))
            return null;

        ExpressionTxt info = DataLoader.GetInstance().GetExpressionTxtByName(szSymbol, 0);
        if (info == null) return null;

        // Display size, sheet size and frame data are copied from the entry, and emotions always
        // loop.
        UIAnimTextureWidget.AnimTexParam texParam = new UIAnimTextureWidget.AnimTexParam();
        texParam.vSize.x = info.ShowWidth;
        texParam.vSize.y = info.ShowHeight;
        texParam.szRes = info.TextureRes;

        texParam.nTexWidth = info.TexWidth;
        texParam.nTexHeight = info.TexHeight;

        texParam.nFrameRate = info.FrameRate;
        texParam.nFrameCount = info.FrameCount;
        texParam.nFrameIndex = info._FrameIndex;
        texParam.bLoop = true;

        return texParam;
    }

    public static string CheckTag(string text)
    {
        string szTxt = text;

        // The template GUI is set up first so that WidgetTemplateUI can be fetched; if it is still
        // null, the text comes back unchanged.
        WidgetTemplateMgr.Instance.InitWidgetTemplateGUI();
        GUIWidgetTemplateMain guiMain = DynamicUI.GetInstance().WidgetTemplateUI;

        if (null != guiMain)
        {
            szTxt = guiMain.CheckTag(szTxt);
        }
        return szTxt;
    }

}
