/*
 * Plays a frame animation cut from a sprite-sheet atlas inside a chat label, and converts its
 * settings to and from a colon-separated string that starts with "AT:". MakeAnimTexData and
 * MakeAnimTexXml build that string, and ParseAnimTexData turns it back into an AnimTexParam.
 * Assigning a non-null texParam requests the atlas named by szRes. The load callback slices the
 * sheet into frames, adds them to the atlas and sets up the sprite animation. Start places the
 * object and fills the click data once, and OnDestroy releases the asset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

[AddComponentMenu("welroro/Chat/UIAnimTextureWidget")]
public class UIAnimTextureWidget : global::UILabelMessage, global::ILabelExtWidget
{
	private global::UIAnimTextureWidget .AnimTexParam param;
	private global::SizeLimit sizeLimit;
	private global::UISprite imgSprite;
	private global::UISpriteAnimation imgAnimSprite;
	private global::UnityEngine.BoxCollider boxCollider;
	
	public class AnimTexParam : IEquatable<UIAnimTextureWidget.AnimTexParam>
	{
		public int nWidgetIndex;
		public global::UnityEngine.Vector3 vPos;
		public global::UnityEngine.Vector3 vSize;
		public string szRes;
		public int nTexWidth;
		public int nTexHeight;
		public int nFrameRate;
		public int nFrameCount;
		public int nFrameIndex;
		public bool bLoop;
		public string szUserData;
		public global::UnityEngine.GameObject objParent;
		public global::UnityEngine.GameObject objMsgReciver;
		public static string splitFlag = "AT:";

		/// <summary>
		/// Identity is the widget index plus the parent object only, so two params with different
		/// resources or frame settings still compare equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(global::UIAnimTextureWidget.AnimTexParam p)
		{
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
		//重写Equals方法继承自Object基类
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Equals(object obj)
		{
			return this.Equals((global::UIAnimTextureWidget.AnimTexParam)obj);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			// Builds the hash from the text of both hashes joined together, so it depends on the
			// same two fields as Equals; for example, index 3 with parent hash 17 hashes the
			// string "317", and a null parent contributes "0".
			string szTotoal = string.Empty;
			szTotoal += this.nWidgetIndex.GetHashCode().ToString();
			szTotoal += ((null == this.objParent) ? 0 : this.objParent.GetHashCode()).ToString();
			return szTotoal.GetHashCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MakeAnimTexData(
		   int width, 
		   int height, 
		   string szIconPkg,
		   int texWidth, 
		   int texHeight, 
		   int framRate, 
		   int frameCount,
		   short startIndex,
		   bool loop,
		   string szUsrData
		)
		{
			// Null user data becomes empty, so the string still ends with an eleventh (empty)
			// field for the parser to find.
			if (null == szUsrData)
			{
				szUsrData = string.Empty;
			}
			// An empty package only logs an error; the string is still built and returned.
			if (string.IsNullOrEmpty(szIconPkg))
			{
				global::ClientLog.Instance.LogError("Label Anim Tex Ctrl Need a TexPKG, Check it."	);
			}
			// The field order must match the indices ParseAnimTexData reads: flag plus width,
			// height, package, frame width, frame height, rate, count, start index, loop, user
			// data.
			return global::StringFormat.Format("{0}{1}:{2}:{3}:{4}:{5}:{6}:{7}:{8}:{9}:{10}"
					, global::UIAnimTextureWidget.AnimTexParam.splitFlag
					, width
					, height
					, szIconPkg
					, texWidth
					, texHeight
					, framRate
					, frameCount
					, startIndex
					, loop
					, szUsrData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MakeAnimTexXml(
		   int width,
		   int height,
		   string szIconPkg,
		   int texWidth,
		   int texHeight,
		   int frameRate,
		   int frameCount,
		   short startIndex,
		   bool loop,
		   string szUsrData
		)
		{
			string szAnimTexData = MakeAnimTexData(width, height, szIconPkg, texWidth, texHeight, frameRate, frameCount, startIndex, loop, szUsrData);
			// The result is the data enclosed as "<data>" followed by "<->".
			return "<" + szAnimTexData + "><->";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::UIAnimTextureWidget .AnimTexParam ParseAnimTexData(string szAnimTexData)
		{
			if (szAnimTexData.StartsWith(global::UIAnimTextureWidget .AnimTexParam.splitFlag) == false)
			{
				return null;
			}
			// Splitting on every colon puts "AT" in data[0] and the width in data[1]; a colon
			// inside the user data splits it further, and only the part before that colon reaches
			// data[10].
			string[] data = szAnimTexData.Split(new char[] { ':' });
			if (data.Length < 11)
			{
				return null;
			}
			global::UIAnimTextureWidget .AnimTexParam param = new global::UIAnimTextureWidget .AnimTexParam();

			// Width and height go into vSize.x and vSize.y; vSize.z stays 0, and vPos, objParent
			// and objMsgReciver are left for the caller to set. A field that fails to parse keeps
			// 0 or false and no error is reported.
			float.TryParse(data[1], out param.vSize.x);
			float.TryParse(data[2], out param.vSize.y);
			param.szRes = data[3];
			
			int.TryParse(data[4], out param.nTexWidth);
			int.TryParse(data[5], out param.nTexHeight);
			int.TryParse(data[6], out param.nFrameRate);
			int.TryParse(data[7], out param.nFrameCount);
			int.TryParse(data[8], out param.nFrameIndex);
			bool.TryParse(data[9], out param.bLoop);
			
			param.szUserData = data[10];

			return param;
		}
	}

	public global::ELabelExtWidgetType widgetType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return global::ELabelExtWidgetType.AnimTex;
		}
	}

	public global::UIAnimTextureWidget.AnimTexParam texParam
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
			// Each non-null assignment requests the atlas again; the result arrives through
			// LoadAssetCallBack.
			if (null != this.param)
			{
				global::ParamData pParamsForCallBack = new global::ParamData();
				global::UIAssetManager.GetInstance().LoadExtUIAsset(this.param.szRes, this.LoadAssetCallBack,  null, pParamsForCallBack);
			}
		}
	}

	//-------------------------------------------------------------------------
	[MethodImpl(MethodImplOptions.NoInlining)]
	void Awake()
	{
		this.sizeLimit = base.gameObject.GetComponent<global::SizeLimit>();
		this.imgSprite = base.gameObject.GetComponent<global::UISprite>();
		this.imgAnimSprite = base.gameObject.GetComponent<global::UISpriteAnimation>();
		this.boxCollider = base.gameObject.GetComponent<UnityEngine.BoxCollider>();//获取Rect的碰撞区域
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void Start()
	{
		if (null == this.param)
		{
			return;
		}

		//把当前组件的Pos,Size设置为AnimTexParam的值
		base.gameObject.transform.localPosition = this.param.vPos;
		base.gameObject.transform.localRotation = Quaternion.identity;
		base.gameObject.transform.localScale = this.param.vSize;

		if (null != this.boxCollider)
		{
			// The collider is a unit box at the origin because localScale already stretches the
			// object to vSize.
			this.boxCollider.size = new Vector3(1, 1, 1);
			this.boxCollider.center = new Vector3(0, 0, 0);
		}
		
		if (null != this.sizeLimit)
		{
			this.sizeLimit.localSize = this.param.vSize;
		}
			
		// Start runs once, so a param assigned after it changes neither the placement nor the
		// click data; the handler name and the receiver go to inherited fields.
		this.userData = this.param.szUserData;
		this.functionName = "OnAnimTexClick";
		this.target = this.param.objMsgReciver;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void LoadAssetCallBack(global::AssetInfo pInfo, global::ParamData pParams)
	{
		if (null == pInfo)
		{
			return;
		}
		if (null == pInfo.ResObject)
		{
			return;
		}

		// Only a GameObject that carries a UIAtlas is used; any other result is dropped without a
		// message.
		global::UnityEngine.GameObject obj = pInfo.ResObject as global::UnityEngine.GameObject;
		if (obj != null)
		{
			global::UIAtlas atlas = obj.GetComponent<global::UIAtlas>();
			if (atlas != null)
			{
				this.OnTextureLoadOK(atlas);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnTextureLoadOK(UIAtlas _atlas)
	{
		// If Awake has not yet found both sprite components, the loaded atlas is ignored.
		if (null == _atlas || null == this.imgAnimSprite)
		{
			return;
		}
		if(null == this.imgSprite)
		{
			return;
		}
		this.imgSprite.atlas = _atlas;
		// The frames are sliced using the atlas texture size and appended to the atlas. The
		// animation then selects them by the prefix "Anim_<start>_", which matches the names
		// RebuildSpriteList gives them, and Reset restarts playback.
		global::NGUITools.AddSpriteListToAtlas(this.RebuildSpriteList(
				 _atlas.MaterialTexture.width, _atlas.MaterialTexture.height, this.param)
				 , _atlas);
		this.imgAnimSprite.framesPerSecond = this.param.nFrameRate;
		this.imgAnimSprite.namePrefix = "Anim_" + this.param.nFrameIndex.ToString() + "_";
		this.imgAnimSprite.isMakePixelPerfect = false;
		this.imgAnimSprite.loop = this.param.bLoop;
		this.imgAnimSprite.Reset();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private List<global::UIAtlas.Sprite> RebuildSpriteList(int nTexWidth, int nTexHeight, global::UIAnimTextureWidget.AnimTexParam param)
	{
		if (null == param)
		{
			return null;
		}
		int orgX = 0;
		int orgY = 0;
		int width = param.nTexWidth;
		int height = param.nTexHeight;
		// texY holds the column count and texX the row count; for example, a 256x128 sheet with
		// 64x64 frames has 4 columns and 2 rows, which is 8 cells.
		int texY = nTexWidth / width;
		int texX = nTexHeight / height;
		// Requesting more frames than there are cells only logs an error; the list is still built.
		if (texY * texX < param.nFrameIndex + param.nFrameCount)
		{
			ClientLog.Instance.LogError("UIAnimTexture Frame Count Large than Texture Sprite Count");
		}

		List<global::UIAtlas.Sprite> newSpriteList = new List<global::UIAtlas.Sprite>();
		for (int i = 0; i < param.nFrameCount; ++i)
		{
			// Cells are counted left to right, then down. On that sheet, start 2 with count 3
			// gives cells (2,0), (3,0) and (0,1), so inner x is 128, 192, 0 and y is 0, 0, 64,
			// named Anim_2_0 to Anim_2_2.
			orgX = (param.nFrameIndex + i) % texY;
			orgY = (param.nFrameIndex + i) / texY;

			global::UIAtlas.Sprite sp = new global::UIAtlas.Sprite();
			sp.name = "Anim_" + param.nFrameIndex.ToString() + "_" + i.ToString();
			sp.inner.x = (float)(orgX * width);
			sp.inner.y = (float)(orgY * height);
			sp.inner.width = width;
			sp.inner.height = height;
			// Outer equals inner, so each frame has no padding.
			sp.outer = sp.inner;
			newSpriteList.Add(sp);
		}

		return newSpriteList;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnDestroy()
	{
		if (null == this.param)
		{
			return;
		}
		if (string.IsNullOrEmpty(this.param.szRes))
		{
			return;
		}
		// Releases the asset that the texParam setter requested, using the same szRes key.
		UIAssetManager.GetInstance().DeleteAsset(this.param.szRes, true);
	}
}
