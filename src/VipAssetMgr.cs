/*
 * Tracks instantiated fashion objects by integer handle. Create and CreateByName take a handle
 * from a counter, start an external UI asset load through UIAssetManager, and record a
 * VipAssetBase. When the load finishes, LoadVipAssetCallBack instantiates the prefab into that
 * record and passes the clone to the caller's VipAssetLoadParam. Destroy releases the asset
 * through UIAssetManager, destroys the clone and removes the handle.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;

public class VipAssetMgr
{
	private readonly static VipAssetMgr g_VipAssetInstance = new VipAssetMgr();

	private Dictionary<int, VipAssetBase>	m_dicVipAsset;
	private int								m_iVIPUID;

	public static VipAssetMgr Instance{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return g_VipAssetInstance;
		}
	}

	/// <summary>
	/// Pre-increments, so the first handle is 1. Valid handles are therefore above zero, and
	/// Destroy rejects 0 and the -1 failure value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private int MakeUID()
	{
		return ++m_iVIPUID;
	}
	
	/// <summary>
	/// Refuses null records and duplicate handles instead of overwriting.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool AddData( int iUID, VipAssetBase Base )
	{
		if( Base == null )
			return false;
		if( m_dicVipAsset.ContainsKey( iUID ) == true )
			return false;
		m_dicVipAsset.Add( iUID, Base );
		return true;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool DelData( int iUID )
	{
		if( m_dicVipAsset.ContainsKey( iUID ) == false 
			)
		{
			return false;
		}
		
		// The clone is destroyed immediately, before the record is removed, so it does not outlive
		// its handle.
		if( null != m_dicVipAsset[iUID]._objClone )
		{
			GameObject.DestroyImmediate(m_dicVipAsset[iUID]._objClone);
			m_dicVipAsset[iUID]._objClone = null;
		}
		
		m_dicVipAsset.Remove( iUID );
		return true;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private VipAssetBase GetData( int iUID )
	{
		if( m_dicVipAsset.ContainsKey( iUID ) == false )
			return null;
		
		return m_dicVipAsset[iUID];
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int Create( int iResId, bool bPreview, VipAssetLoadParam loadParam )
	{
		// Unknown resource ids return -1 without using a handle. A load that fails after MakeUID
		// also returns -1, and that handle is skipped.
		FashionCenter pFashionCenter = DataLoader.GetInstance().GetFashionCenter(iResId);
		if( pFashionCenter == null)
			return -1;
		
		int iUID = MakeUID();
		
		ParamData paramData = new ParamData();
		paramData.iParam = iResId;
		paramData.iParam2 = iUID;
		paramData.LoadParam = loadParam;

		// Preview mode loads the sample resource, and paramData.szAssetName names the resource
		// actually loaded, so the callback cleans up that resource.
		string fashionName = (bPreview == true) ? pFashionCenter.SampleResource : pFashionCenter.Resource;
		paramData.szAssetName = fashionName;
		if(LoadAsset(fashionName, paramData) == false)
			return -1;
		
		VipAssetBase Base = new VipAssetBase();
		Base._szAssetName = fashionName;
		AddData( iUID, Base );
		
		return iUID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int CreateByName( string _name, bool bPreview, VipAssetLoadParam loadParam )
	{
		if( string.IsNullOrEmpty( _name ) )
        {
            return -1;
        }
		int iUID = MakeUID();
		ParamData paramData = new ParamData();
		// A name has no fashion id, so iParam is 0.
		paramData.iParam = 0;
		paramData.iParam2 = iUID;
		paramData.szAssetName = _name;
		paramData.LoadParam = loadParam;
		
		if (LoadAsset(_name, paramData) == false)
			return -1;
		
		VipAssetBase Base = new VipAssetBase();
		Base._szAssetName = _name;
		AddData( iUID, Base );
		
		return iUID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool Destroy( int iUID )
	{       
		if( iUID <= 0 )
        {
			return false;
		}
		
		VipAssetBase pInfo = GetData( iUID );
		
		if( pInfo == null )
			return false;
		
		// The asset is released first. The record and clone are removed whatever that release
		// returns, and its result becomes Destroy's result.
		bool bDelAsset = DeleteAsset( pInfo._szAssetName, true );
		
		DelData( iUID );
		return bDelAsset;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	bool LoadAsset(string szName, ParamData paramData) {
		// No progress callback is passed. paramData carries the handle so the callback can find
		// its record.
		return UIAssetManager.GetInstance().LoadExtUIAsset(szName, new AssetLoadCallback(LoadVipAssetCallBack), null, paramData);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	bool DeleteAsset(string szAssetName, bool bFlag) {
		return UIAssetManager.GetInstance().DeleteAsset(szAssetName, bFlag);
	}	
	
//	callback ------------------------------------------------------------------
	[MethodImpl(MethodImplOptions.NoInlining)]
	void LoadVipAssetCallBack(AssetInfo pInfo, ParamData paramData)
	{
		if ( null == pInfo || null == pInfo.ResObject )
		{
			return;
		}
		
		int iId = paramData.iParam;
		int iUID = paramData.iParam2;
		
		// If the record is gone, for example because Destroy ran before the load finished, the
		// loaded asset is released instead of instantiated.
		VipAssetBase pVipData = GetData(iUID);
		if( pVipData == null )
		{
			DeleteAsset( paramData.szAssetName, true );
			return;
		}
		
		GameObject obj = GameObject.Instantiate( pInfo.ResObject ) as GameObject;
		pVipData._objClone = obj;
		
		if( null != paramData.LoadParam )
		{
			// LoadParam is cast to VipAssetLoadParam and given the clone to finish setup.
			VipAssetLoadParam loadParam = (VipAssetLoadParam)paramData.LoadParam;
			if( null != loadParam )
			{
				loadParam.Handle(pVipData._objClone);
			}
		}
	}
}
