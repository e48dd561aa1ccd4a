/*
 * Makes a region of a chat label clickable. LinkParam writes user data as "LK:" plus the data and
 * parses it back. Unlike the animated texture, assigning linkParam loads nothing. Start, once,
 * copies the parent's layer, resets the transform and sizes the box collider from the param. It
 * then hands the user data, "OnLinkClick" and the receiver to inherited message fields.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[AddComponentMenu("welroro/Chat/UILinkWidget")]
public class UILinkWidget : global::UILabelMessage, global::ILabelExtWidget
{
	private global::UILinkWidget.LinkParam param;

	private global::UnityEngine.BoxCollider boxCollider;

	public class LinkParam : IEquatable<UILinkWidget.LinkParam>
	{
		public int nWidgetIndex;
		public global::UnityEngine.Vector3 size;
		public global::UnityEngine.Vector3 center;
		public string szUserData;
		public global::UnityEngine.GameObject objMsgReciver;
		public global::UnityEngine.GameObject objParent;
		public static string splitFlag = "LK:";
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Equals(object obj)
		{
			// A null argument passes through the cast and the typed overload returns false.
			return this.Equals((global::UILinkWidget.LinkParam )obj);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(global::UILinkWidget.LinkParam p)
		{
			// Equality uses only the widget index and the parent object, as in
			// UIAnimTextureWidget.AnimTexParam.
			if (null == p)
			{
				return false;
			}
			if (this.nWidgetIndex != p.nWidgetIndex)
			{
				return false;
			}
			if (this.objParent != p.objParent)
			{
				return false;
			}
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			// The hash joins the text of both hashes, so it depends on the same fields as Equals.
			string szTotoal = string.Empty;
			szTotoal += this.nWidgetIndex.GetHashCode().ToString();
			szTotoal += ((null == this.objParent) ? 0 : this.objParent.GetHashCode()).ToString();
			return szTotoal.GetHashCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MakeLinkData(
		   string szUsrData
		)
		{
			if (null == szUsrData)
			{
				szUsrData = string.Empty;
			}

			// Null user data becomes empty, so the shortest output is "LK:" alone.
			return global::StringFormat.Format("{0}{1}"
					, global::UILinkWidget.LinkParam.splitFlag 
					, szUsrData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MakeLinkXml(
		   string szUsrData
		)
		{
			string szLinkData = MakeLinkData(szUsrData);
			return "<" + szLinkData + "><->";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::UILinkWidget.LinkParam ParseLinkData(string szLinkData)
		{
			if (szLinkData.StartsWith(UILinkWidget.LinkParam.splitFlag) == false)
			{
				return null;
			}
			// Everything after the first colon is kept as the user data.
			string[] data = szLinkData.Split(new char[] { ':' }, 2);
			if (data.Length < 2)
			{
				return null;
			}
			global::UILinkWidget.LinkParam param = new UILinkWidget.LinkParam();
			// For example, "LK:a:b" yields user data "a:b", and "LK:" yields an empty string.
			param.szUserData = data[1];
			return param;
		}
	}

	public global::ELabelExtWidgetType widgetType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return global::ELabelExtWidgetType.Link;
		}
	}

	public global::UILinkWidget.LinkParam linkParam
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return this.param;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			this.param = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void Awake()
	{
		this.boxCollider = base.gameObject.GetComponent<UnityEngine.BoxCollider>();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void Start()
	{
		if (null == this.param)
		{
			return;
		}
		// The layer is copied only when a parent is set; otherwise the object keeps its own layer.
		if (null != this.param.objParent)
		{
			base.gameObject.layer = this.param.objParent.layer;
		}
		
		// With the transform reset to identity, the collider size and center from the param are
		// applied without any extra offset or scaling.
		base.gameObject.transform.localPosition = Vector3.zero;
		base.gameObject.transform.localRotation = Quaternion.identity;
		base.gameObject.transform.localScale = Vector3.one;
		if (null != this.boxCollider)
		{
			this.boxCollider.size = this.param.size;
			this.boxCollider.center = this.param.center;
		}
		
		// These are set only once, so a param assigned after Start never reaches the click data.
		this.userData = this.param.szUserData;
		this.functionName = "OnLinkClick";
		this.target = this.param.objMsgReciver;
	}
}
