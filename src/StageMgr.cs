/*
 * Loads, builds, tears down and lays out the current 3D stage and its lightmap through a single
 * shared instance. EnterStage screens a request and schedules NextFrameCallLoadStage, which frees
 * the old stage, may swap in a default dance stage, records m_LoadingStage and starts both the
 * lightmap and the stage asset loads. Both loads report to StageCallback. It discards results that
 * no longer match m_LoadingStage and passes a stage object to InitStage or a texture to
 * InitLightmap. InitStage instantiates the scene, reads its ambient colour, start points and
 * camera markers, and then replays requests queued in m_lstLoadParam. A separate stage-point
 * prefab, loaded by LoadStagePoint, supplies the named transforms that the SetStartPos methods,
 * the seat collider toggles and GetLoverStagePoint use to place dancers and make seats clickable.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
using System.Runtime.CompilerServices;


	//场景
	public class StageMgr
	{
		PlayerControl					        m_PlayerControl;
		/// <summary>
		/// Taken from GlobalScriptInstanceMgr once, in the constructor. Every stage-point name,
		/// point list and base-config lookup in this class goes through it.
		/// </summary>
		ClientDataLoader				        m_ClinetLoader                      = null;
		
		/// <summary>
		/// Root of the instantiated stage. Its name begins every absolute GameObject.Find path
		/// below, so those lookups only make sense between InitStage and DeleteStage.
		/// </summary>
		GameObject						        m_StageObject						= null;
		/// <summary>
		/// Read from the stage root in InitStage. SwitchStageState does nothing while this is null.
		/// </summary>
		SceneStateControl               m_StageStateControl                 = null;
		/// <summary>
		/// Asset name of the loaded stage, kept so DeleteStage can release it.
		/// </summary>
		string							            m_StageAsset						= null;
		/// <summary>
		/// Asset name of the lightmap now applied. It is released when InitLightmap replaces it,
		/// when ChangeLightmap falls back to the default, and in DeleteStage.
		/// </summary>
		string							            m_LightmapAsset					    = null;	//LightmapData
		/// <summary>
		/// Instance of the stage-point prefab, created in LoadStagePointCallBack. It is separate
		/// from m_StageObject, and DeleteStage leaves it alone.
		/// </summary>
		GameObject						        m_StagePointObject					= null;
        /// <summary>
        /// Indexed by start slot. Local position, scale and rotation are copied from the
        /// Common/StartPosN children in InitStartInfoByStageType.
        /// </summary>
        Vector3[]						        m_StartPos;
        Vector3[]						        m_StartScale;
        Quaternion[]					        m_StartRota;
        /// <summary>
        /// Tutorial anchor transforms, packed in the order they are found. GetStartParent reads
        /// them.
        /// </summary>
        Transform[]						        m_StartParent;

        /// <summary>
        /// 镜头移动去搂抱
        /// </summary>
        List<SceneEventControl>                 m_lstCameraMove = new List<SceneEventControl>();


        #region Stage Params 
        //表格部分
        static private readonly StageMgr        s_Instance                          = new StageMgr();
        /// <summary>
        /// Returns the one object built by the static initializer. The constructor has no access
        /// modifier, so it is private and no other instance can be made.
        /// </summary>
        public static StageMgr Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return s_Instance;
            }
        }

        /// <summary>
        /// Runs when s_Instance is initialized, so GlobalScriptInstanceMgr.Instance._DataLoader
        /// must be usable the first time StageMgr is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        StageMgr()
        {
            m_ClinetLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
        }
        /// <summary>
        /// Config of the stage being loaded or shown. NextFrameCallLoadStage sets it before any
        /// asset arrives. DeleteStage and a failed stage load clear it. EnterStage compares against
        /// it to skip or queue repeat requests.
        /// </summary>
        public StageCfg                         CurStage                            { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        #endregion

        //场景类型
        public EStageType                       StageType                           { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_eStageType; } }
        /// <summary>
        /// Copied from the load parameter in NextFrameCallLoadStage and reset to Max by
        /// DeleteStage.
        /// </summary>
        EStageType						        m_eStageType						= EStageType.Main;
        /// <summary>
        /// Requests for a stage that is already current but not yet built. FlushLoadParam replays
        /// each one's camera and player setup after InitStage, then empties the list.
        /// </summary>
        List<ParamData>						    m_lstLoadParam						= new List<ParamData>();
        public GameObject                       StageObject                         { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_StageObject; } }
        public GameObject                       StagePointObject                    { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_StagePointObject; } }
        /// <summary>
        /// Logs an error instead of throwing when no stage is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             SetStageObjectActive(bool bActive)
        {
            if( null != m_StageObject )
                m_StageObject.SetActive(bActive);
			else
				ClientLog.Instance.LogErrorEx("SetStageObjectActive: is null");
        }

        //正在加载的
        int                                     m_LoadingStage                      = 0;
        /// <summary>
        /// Lightmap index the pending lightmap load should match. StageCallback rebuilds the
        /// expected asset name from it and CurStage.MapID. m_LoadingStage above holds the ID of the
        /// stage asset in flight, and 0 there means nothing is pending.
        /// </summary>
        int                                     m_LoadingLightMapId                 = 0; //正在加载中的光照贴图ID

		/// <summary>
		/// Only TestDeleteDance reads this field, and only when it is non-null.
		/// </summary>
		FashionShowPackScript mFashionShowPackScript;

        /// <summary>
        /// The map ID is padded to at least two digits and the lightmap index is not. Example: map
        /// 3, index 1 gives "lightmapfar-0_03_1", and map 123 keeps "123".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string                    GetLightMapName(int iMapId, int iLightMapId)
        {
            return "lightmapfar-0_" + iMapId.ToString("D2") + "_" + iLightMapId.ToString();
        }
        /// <summary>
        /// Starts an asynchronous lightmap load that lands in StageCallback, carrying strPreAsset
        /// in the ParamData. The old lightmap stays applied until InitLightmap swaps it. Nothing
        /// happens when no stage config is current.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             ChangeLightmap(int iIndex, string strPreAsset)
        {
            if ( null == CurStage )
                return;

            string sName = GetLightMapName(CurStage.MapID, iIndex);
            // If the full resource set lacks this lightmap, the current one is released and no
            // load starts. The scene then keeps whatever LightmapSettings already holds.
            if (!AssetDownloader.GetInstance().IsFullResourceHasTheFile(sName, EAssetType.ASSET_STAGE))
            {
                // With 0 recorded, StageCallback will only accept lightmap index 0 for this map.
                m_LoadingLightMapId = 0;    //默认贴图
                if (m_LightmapAsset != null)
                {
                    StageAssetMgr.DeleteAsset(m_LightmapAsset, true);
                    m_LightmapAsset = null;
                }
                return;
            }

            m_LoadingLightMapId = iIndex;
            ParamData a_pParamData = new ParamData();
            a_pParamData.szPreAsset = strPreAsset;
            StageAssetMgr.LoadAsset(sName, StageCallback, a_pParamData, true);
        }
        
        /// <summary>
        /// True when the asset named by the config's StageName is already on local storage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool                                    IsStageFileExistsLocal(StageCfg Cfg, int iLightMapId)
        {
            if (!AssetDownloader.GetInstance().IsFileExistLocal(Cfg.StageName, EAssetType.ASSET_STAGE))
            {
                return false;
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update()
        {
        }
		
		/// <summary>
		/// Called at the end of InitStage. Each queued request runs InitStartCameraByStageType
		/// again with its own stage type and start index. Each LoadParam is cast directly, so it
		/// must be a LoadStageParam.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void FlushLoadParam()
		{
			for (int i = 0; i < m_lstLoadParam.Count; ++i)
			{
				if (m_lstLoadParam[i] == null) //如果用Contains函数需要去判断null引用,如果用==则不用了
					continue;
				LoadStageParam pPlayParam = (LoadStageParam)m_lstLoadParam[i].LoadParam;
				InitStartCameraByStageType(pPlayParam.StageType, pPlayParam.StartIndex);
			}
            m_lstLoadParam.Clear();
		}

        /// <summary>
        /// Screens a stage request and defers the real work. It ignores an ID that is already
        /// loading or unknown. It does nothing when that exact config is already built. It queues
        /// the parameter when the same ID is current but still unbuilt. Otherwise it shows the wait
        /// UI and schedules NextFrameCallLoadStage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             EnterStage(int nStageID, int iLightMapId, ParamData param)
        {
            if (m_LoadingStage == nStageID)
                return;	//加载后一次请求的场景。

            StageCfg Cfg = DataLoader.GetInstance().GetStageCfg(nStageID);
            if (null == Cfg)
                return;

            // Stops any running camera trail even when the request is then dropped by the checks
            // below.
            CameraTrailLogicMain.Instance.StopTrail();

			// Compares config references, not IDs. A built stage whose ID matches through a
			// different config object falls through to the queueing check.
			if (null != m_StageObject && CurStage == Cfg )
                return;

            //如果要加载的和内存里有了，但实例化好了也可以直接用，简单判断
            if (CurStage != null && CurStage.ID == nStageID)
            {
                // CurStage is set before its asset arrives, so a matching ID with no built object
                // means the load is still running. The request is kept so its camera setup runs
                // once InitStage finishes.
                m_lstLoadParam.Add(param);
                return;   //已加载到内存，还有就是加载

            }

            // StageCallback hides this wait UI again when it handles the stage asset result or
            // drops the load.
            DynamicUI.GetInstance().ShowLoadWaitUI(true);

            // 延迟加载stage，防止特效在此时访问泥石流服务器崩溃
            NextFrameLoadStageParam nextFrameParam = new NextFrameLoadStageParam();
            nextFrameParam.iStageID = nStageID;
            nextFrameParam.iLightMapId = iLightMapId;
            nextFrameParam.pParam = param;

            // Asynchronous. Until the handler runs, m_LoadingStage and CurStage still describe the
            // previous request.
            MainLoopScript.AddNextFrameCallHandler(NextFrameCallLoadStage, nextFrameParam, 2); 
        }

        /// <summary>
        /// Does the actual switch. It validates the bundle and config, destroys the old stage, sets
        /// CurStage and the stage type, and for Dance may fall back to a default stage. It then
        /// records the ID being loaded and requests the lightmap and the stage asset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void                                    NextFrameCallLoadStage(object objParam)
        {
            NextFrameLoadStageParam nextFrameParam = objParam as NextFrameLoadStageParam;
            if (null == nextFrameParam)
                return;

            // The ParamData carries the stage type and is handed on to StageCallback, so a request
            // without one cannot be loaded.
            if (null == nextFrameParam.pParam)
                return;

            StageCfg Cfg = DataLoader.GetInstance().GetStageCfg(nextFrameParam.iStageID);

            if ( null == Cfg )
                return;

            //还有必须要删除自己的场景
            if (null != m_StageObject)
                DeleteStage();

            // DeleteStage clears CurStage, so the new config must be assigned after the teardown
            // above.
            CurStage = Cfg;

            int iDefaultStageId = 0;
            // Cast with as and then used unchecked, so LoadParam must be a LoadStageParam.
            LoadStageParam pParam = nextFrameParam.pParam.LoadParam as LoadStageParam;
            m_eStageType = pParam.StageType;

            //如果是跳舞机的场景，查找跳舞机表，找场景本地是否有
            if (pParam.StageType == EStageType.Dance)
            {
                // Missing dance stage: CurStage becomes the default dance stage, and the requested
                // stage is queued for download for a later visit. If the default ID is 0, CurStage
                // stays the requested config and its load is attempted anyway.
                if (!IsStageFileExistsLocal(CurStage, nextFrameParam.iLightMapId))
                {
                    iDefaultStageId = GlobalScriptInstanceMgr.Instance._DataLoader.GetDefaultDanceStage();

					if ( iDefaultStageId != 0 )
					{
                    	CurStage = DataLoader.GetInstance().GetStageCfg(iDefaultStageId);
                    	StageAssetMgr.DownloadStage(nextFrameParam.iStageID, nextFrameParam.iLightMapId);
					}
                }
            }

			if( CurStage == null )	//有可能取默认场景时找不到场景表
				return;
			
            // This is the ID that is actually loading, which is the default stage after a
            // fallback. StageCallback and InitStage compare against it, the latter through iParam.
            m_LoadingStage = CurStage.ID;
            nextFrameParam.pParam.iParam = CurStage.ID;
            // No fallback uses the requested lightmap index. After a fallback the default stage's
            // DefaultLightMapId is used, because the requested index belongs to another stage.
            ChangeLightmap((0 == iDefaultStageId)? nextFrameParam.iLightMapId : CurStage.DefaultLightMapId, nextFrameParam.pParam.szPreAsset);
            // Both loads finish in StageCallback, which tells them apart by asset name.
            StageAssetMgr.LoadAsset(CurStage.StageName, StageCallback, nextFrameParam.pParam, false);
        }

        /// <summary>
        /// Records the new asset name even when the texture is null. It puts the texture into slot
        /// 0 as lightmapFar, creating the array or entry if needed, and forces NonDirectional mode.
        /// Other slots are left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void                                    InitLightmap(Texture2D ResTex, ParamData paramData)
        {
            if (!string.IsNullOrEmpty(m_LightmapAsset))
                StageAssetMgr.DeleteAsset(m_LightmapAsset, true);

            m_LightmapAsset = paramData.szAssetName;

            if (null != ResTex)
            {
                Texture2D pTex = ResTex;
                if (null != pTex)
                {
                    LightmapData[] pLDatas = LightmapSettings.lightmaps;
                    if ( null == pLDatas || pLDatas.Length < 1 )
                        pLDatas = new LightmapData[1];
                    if ( null == pLDatas[0] )
                        pLDatas[0] = new LightmapData();
                    pLDatas[0].lightmapFar = pTex;

                    LightmapSettings.lightmaps = pLDatas;
                    LightmapSettings.lightmapsMode = LightmapsMode.NonDirectional;
                }
            }
        }

        /// <summary>
        /// Builds the stage in a fixed order. It instantiates the asset, reads state control and
        /// ambient colour, disables lights and records the asset name. It then sends the wedding
        /// event, reads start points, sets the camera and replays queued requests. Main-stage
        /// extras and the story event follow, and unused assets are unloaded last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void                                    InitStage(Object ResObj, ParamData paramData)
        {
			if(null == ResObj)
				return;
            // If the instantiated object is not a GameObject, an empty one stands in. The later
            // path lookups then return null instead of failing on a null root.
            m_StageObject = Object.Instantiate(ResObj) as GameObject;
			if (null == m_StageObject)
				m_StageObject = new GameObject();

            if (null != m_StageObject)
            {
                m_StageStateControl = m_StageObject.GetComponent<SceneStateControl>();
            }

            ClientLog.Instance.LogEx("==> Init Stage : " + paramData.szAssetName);

            // The leading slash makes the path start at the scene root, so it depends on the
            // instance's runtime name and not the asset name.
            GameObject pAmbientColor = GameObject.Find("/" + m_StageObject.name + "/Common/AmbientRecord");
            if (null != pAmbientColor)
            {
                AmbientColorToObject pColorRecord = pAmbientColor.GetComponent<AmbientColorToObject>();
                if (null != pColorRecord)
                {
                    RenderSettings.ambientLight = pColorRecord.AmbientColor;
                }
            }

            if (null != m_StageObject)                      // 获取场景内所有光源，测试 LightProbe, 默认关闭;
            {
                // Deactivates each light's whole GameObject, so any other component on those
                // objects stops too.
                Light[] LightArr = m_StageObject.GetComponentsInChildren<Light>();
                if (null != LightArr && LightArr.Length > 0)
                {
                    foreach (Light light in LightArr)
                    {
                        light.gameObject.SetActive(false);
                    }
                }
            }

            m_StageAsset = paramData.szAssetName;
            LoadStageParam pParam = paramData.LoadParam as LoadStageParam;
            // Wedding listeners get the stage root before start points and player placement run.
            if (pParam.StageType == EStageType.Wedding)
            {
                EventInitStage initWeddingStage = new EventInitStage();
                initWeddingStage.stageObj = m_StageObject;
                Frame.Instance.DispatchEvent<EventInitStage>(initWeddingStage);
            }
            // Start points must be read before the camera and player placement that follow, and
            // FlushLoadParam must run last so queued requests see the finished stage.
            InitStartInfoByStageType(pParam.StageType);
			InitStartCameraByStageType(pParam.StageType, pParam.StartIndex);
            FlushLoadParam();
            
            //不是备用场景
            if (pParam.StageType == EStageType.Main)
            {
                if (CommonDefines.IsVNVersion())
                {
                    // 越南版本取消教堂和广场碰撞体
                    if (true == ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.VietnamCheck, false))
                    {
                        var church = GameObject.Find("/" + m_StageObject.name + "/Mesh_01/Church");
                        var plaza = GameObject.Find("/" + m_StageObject.name + "/Mesh_01/Plaza");

                        // The colliders are disabled only on objects that carry both a BoxCollider
                        // and a MeshCollider. An object with just one keeps it enabled.
                        if (church != null
                            && church.GetComponent<BoxCollider>()
                            && church.GetComponent<MeshCollider>()) 
                        {
                            church.GetComponent<BoxCollider>().enabled = false;
                            church.GetComponent<MeshCollider>().enabled = false;
                        }
                        if (plaza != null
                            && plaza.GetComponent<BoxCollider>()
                            && plaza.GetComponent<MeshCollider>()) 
                        {
                            plaza.GetComponent<BoxCollider>().enabled = false;
                            plaza.GetComponent<MeshCollider>().enabled = false;
                        }
                    }
                }
                // Fired for every main stage, whether or not the regional collider change ran.
                EventMgr.Instance.FireEvent(EEventType.MainStageInit, null);
            }

            // Story_Call fires only when the config returned for the Main type has the ID recorded
            // in iParam, which is the stage that was just loaded.
            StageCfg RandomCfg = DataLoader.GetInstance().RandomStageCfgByType(EStageType.Main);
            if (null != RandomCfg && paramData.iParam == RandomCfg.ID)
            {
                EventMgr.Instance.FireEvent(EEventType.Story_Call, null);
            }
            
            // Runs after the old stage and its assets were released in NextFrameCallLoadStage, so
            // they can be unloaded.
            ResourceCleanup.GetInstance().RequireUnloadUnusedAssets();
        }

        /// <summary>
        /// Clears the config and type, releases the lightmap, destroys the stage at once and clears
        /// the loading ID. It then releases the stage asset and resets ambient light to white.
        /// LightmapSettings, the stage-point object and the moving-camera list are untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             DeleteStage()
        {
            CurStage = null;
            m_eStageType = EStageType.Max;

            if (!string.IsNullOrEmpty(m_LightmapAsset))
            {
                StageAssetMgr.DeleteAsset(m_LightmapAsset, true);
                m_LightmapAsset = string.Empty;
            }

			if(null != m_StageObject)
			{
				Object.DestroyImmediate(m_StageObject);
				m_StageObject = null;
			}
			// With this at 0, StageCallback releases any stage or lightmap asset still in flight
			// instead of applying it.
			m_LoadingStage = 0;
			
			if (!string.IsNullOrEmpty(m_StageAsset))
			{
				StageAssetMgr.DeleteAsset(m_StageAsset, true);
				m_StageAsset = string.Empty;
			}
			
			RenderSettings.ambientLight = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        }

        /// <summary>
        /// Per type: CreatePlayer reads nothing. Dance reads StartPos0 to StartPos3 and InviteRoom
        /// reads StartPos0 to StartPos7. Tutorial collects up to four Gu_Ren_Pos1 anchors, and
        /// GroundRoom hands the stage to GroundRoom. A missing anchor shifts the later ones down,
        /// so with Microphone_F absent, Bass_M lands in slot 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void                                    InitStartInfoByStageType(EStageType eType)
        {
            int nSize = 0;
            GameObject pObject = null;
            int iIndex = 0;

            int StartParentArraySize = 0;

            switch (eType)
            {
                case EStageType.CreatePlayer:
                    return;
                case EStageType.Dance:
                    {
                        nSize = 4;
                    }
                    break;
                case EStageType.InviteRoom:
                    {
                        nSize = 8;
                    }
                    break;
                case EStageType.Tutorial:
                    {
                        pObject = GameObject.Find(m_StageObject.name + "/Modle_music/Microphone_F/Gu_Ren_Pos1");
                        if (null != pObject)
                        {
                            m_StartParent[StartParentArraySize++] = pObject.transform;
                        }
                        pObject = GameObject.Find(m_StageObject.name + "/Modle_music/Bass_M/Gu_Ren_Pos1");
                        if (null != pObject)
                        {
                            m_StartParent[StartParentArraySize++] = pObject.transform;
                        }
                        pObject = GameObject.Find(m_StageObject.name + "/Modle_music/Keyboard_F/Gu_Ren_Pos1");
                        if (null != pObject)
                        {
                            m_StartParent[StartParentArraySize++] = pObject.transform;
                        }
                        pObject = GameObject.Find(m_StageObject.name + "/Modle_music/Drum_M/Gu_Ren_Pos1");
                        if (null != pObject)
                        {
                            m_StartParent[StartParentArraySize++] = pObject.transform;
                        }
                    }
                    break;
                case EStageType.GroundRoom:
                    {
                        GroundRoom.GetInstance().SetupStageInteractive(m_StageObject);
                    }
                    break;
                default:
                    break;
            }

            // A missing StartPosN leaves that slot's previous values in place.
            for (iIndex = 0; iIndex < nSize; ++iIndex)
            {
                pObject = GameObject.Find("/" + m_StageObject.name + "/Common/StartPos" + iIndex.ToString());
                if (null != pObject)
                {
                    m_StartPos[iIndex] = pObject.transform.localPosition;
                    m_StartScale[iIndex] = pObject.transform.localScale;
                    m_StartRota[iIndex] = pObject.transform.localRotation;
                }
            }
        }

		/// <summary>
		/// Resets the camera to the stage's SceneCameraSetting or a plain default. A CameraPos
		/// marker found in the stage overrides that. Per-type player placement and moving-camera
		/// setup come last.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void InitStartCameraByStageType(EStageType eType, int nIndex)
		{
			SetDefaultCamera();

			GameObject CameraObj = null;
			GameObject TargetObj = null;
			GetCameraPosObj(eType, nIndex, ref CameraObj, ref TargetObj); // 获取配在场景内的摄像机参数，统一;
            SetCamera(CameraObj, TargetObj);

			switch (eType)
			{
			case EStageType.Wedding:
				// Players are placed only before the wedding has started. initWedding runs in both
				// cases.
				if( !WeddingProcessLogic.Instance.bStart)
				 	{
						MatchRoom.Instance.PlaceAllPlayerPos();
				 	}
				WeddingProcessLogic.Instance.initWedding();
				 break;
			case EStageType.Dance:
                // Dance and Tutorial rebuild the moving-camera list here, so PlayMovingCamera only
                // has entries after one of these stages loads.
                MatchRoom.Instance.OnDanceSceneLoadDone();  // 跳舞场景加载完成,放在这没毛病
				SetMovingCamera();
				break;
            case EStageType.InviteRoom:
                MatchRoom.Instance.PlaceAllPlayerPos(); //进房间处理玩家位置等等
                break;
            case EStageType.GroundRoom:
                GroundRoom.GetInstance().PlaceAllPlayerPos();
                break;
            case EStageType.Tutorial:
                SetMovingCamera();
                break;
			}
		}

        /// <summary>
        /// Copies the marker's local rotation and position onto the main camera. With no marker,
        /// the values from SetDefaultCamera stay.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void                                    SetCamera(GameObject camera, GameObject target) 
        {
			if (null != camera)
			{
                Transform MCcameraTrans = Camera.main.transform;//获取主摄像机变换
				MCcameraTrans.localRotation = camera.transform.localRotation;
				MCcameraTrans.localPosition = camera.transform.localPosition;
			}
        }

        /// <summary>
        /// Without a stage or a SceneCameraSetting on its root, the camera goes to the origin with
        /// no rotation and a field of view of 50. Otherwise CameraRotation is applied as Euler
        /// angles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void                                    SetDefaultCamera()
        {
			Transform MCcameraTrans = Camera.main.transform;
			SceneCameraSetting pSceneSetting = (null==m_StageObject) ? null : m_StageObject.GetComponent<SceneCameraSetting>();
			if (null == pSceneSetting)
			{
                MCcameraTrans.localPosition = Vector3.zero;
                MCcameraTrans.localRotation = Quaternion.identity;
                Camera.main.fieldOfView = 50f;
			}
			else
			{
                MCcameraTrans.localPosition = pSceneSetting.CameraPosition;
                MCcameraTrans.localRotation = Quaternion.Euler(pSceneSetting.CameraRotation);
                Camera.main.fieldOfView = pSceneSetting.CameraFOV;
			}
        }

        /// <summary>
        /// Only Dance maps the start index to a numbered marker through StageCameraIndex. A result
        /// of -1, and every other type, uses Common/CameraPos and Common/CameraTarget. Example:
        /// index 2 gives Common/Camera2 and Common/CameraTarget2. A stage must be built, since its
        /// name is read unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void                                    GetCameraPosObj(EStageType eType, int nIndex, ref GameObject camera, ref GameObject target)
        {
            string pth = "/" + m_StageObject.name + "/Common";
            int iTargetIndex = -1;

			switch (eType)
			{
			case EStageType.Dance:
                iTargetIndex = StageCameraIndex.GetCameraIndex((EDanceDanceIndex)nIndex);
                break;
			case EStageType.InviteRoom:
				break;
			}

			if ( -1 == iTargetIndex )
			{
            	camera = GameObject.Find(pth + "/CameraPos");
            	target = GameObject.Find(pth + "/CameraTarget");
			}
			else
			{
				camera = GameObject.Find(pth + "/Camera" + iTargetIndex.ToString());
                target = GameObject.Find(pth + "/CameraTarget" + iTargetIndex.ToString());
			}
        }

        /// <summary>
        /// Returns null when no stage is built. Otherwise it searches under the stage root with
        /// NGUITools.FindChild.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GameObject                       FindStageChildObject(string szChildName)
        {
            if(null == m_StageObject)
                return null;
            return NGUITools.FindChild(m_StageObject, szChildName);
        }

        /// <summary>
        /// One handler for both stage and lightmap loads. An asset is released when no load is
        /// pending, the config is missing, or its name matches neither the expected stage nor the
        /// expected lightmap. A failed load resets state only for the stage asset. A success goes
        /// to InitStage or InitLightmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void                                    StageCallback(AssetInfo pInfo, ParamData paramData)
        {
            if (m_LoadingStage == 0) // 防止加载过程中，玩家又选择退出场景
            {
                // m_LoadingStage == 0 表示已经退出场景；
                DynamicUI.GetInstance().ShowLoadWaitUI(false);

                StageAssetMgr.DeleteAsset(paramData.szAssetName, true);
                return;
            }

            StageCfg Cfg = DataLoader.GetInstance().GetStageCfg(m_LoadingStage); // null == Cfg是表格错误，要保护下
            if (null == Cfg)
            {
                DynamicUI.GetInstance().ShowLoadWaitUI(false);

                StageAssetMgr.DeleteAsset(paramData.szAssetName, true);
                return;
            }

            // Example: MapID 3 with m_LoadingLightMapId 1 accepts only the stage's own name or
            // "lightmapfar-0_03_1". An asset from an earlier request fails both tests and is
            // released.
            if (Cfg.StageName != paramData.szAssetName && GetLightMapName(Cfg.MapID, m_LoadingLightMapId) != paramData.szAssetName)
            {
                StageAssetMgr.DeleteAsset(paramData.szAssetName, true);
                return;
            }

            // On a failed stage load the wait UI is hidden and the loading state is cleared, so the
            // same stage ID can be requested again by EnterStage.
            if (null == pInfo)
            {
                // A failed lightmap load leaves the current lightmap, the wait UI and the loading
                // state as they were.
                if (Cfg.StageName == paramData.szAssetName)
                {
                    DynamicUI.GetInstance().ShowLoadWaitUI(false);
                    m_LoadingStage = 0;
                    CurStage = null;
                }
                return;
            }
            
			if ( Cfg.StageName == paramData.szAssetName)
			{
				DynamicUI.GetInstance().ShowLoadWaitUI(false);

				//该场景包含退出本场景必须的制作的头顶发饰高度，在场景加载时强制计算一次
				DancePlayer self = PlayerControl.GetInstance().ControlPlayer;
				if (null != self)
					self.CalculateHeadwearAndNameHeight();
				
                m_LoadingStage = 0;
                InitStage(pInfo.ResObject, paramData); // 这个调用中使用了m_LoadingStage的值，所以应在之前重置
			}
			else
			{
				// Any accepted asset whose name is not the stage name is the expected lightmap.
				InitLightmap(pInfo.ResTex, paramData);
			}
        }
        
		/// <summary>
		/// Rebuilds the list in a fixed order: StagePreview, then Ply1EnterCamera to
		/// Ply4EnterCamera. Missing paths are skipped, which shifts later entries down: without
		/// StagePreview, index 0 is Ply1EnterCamera. A found object without SceneEventControl adds
		/// a null entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetMovingCamera()
		{
            m_lstCameraMove.Clear();

            GameObject goCam = GameObject.Find("/" + m_StageObject.name + "/CameraPath/StagePreview");
            if (null != goCam)
            {
                m_lstCameraMove.Add(goCam.GetComponent<SceneEventControl>());
            }

            goCam = GameObject.Find("/" + m_StageObject.name + "/CameraPath/Ply1EnterCamera");
            if (null != goCam)
            {
                m_lstCameraMove.Add(goCam.GetComponent<SceneEventControl>());
            }
            
            goCam = GameObject.Find("/" + m_StageObject.name + "/CameraPath/Ply2EnterCamera");
            if (null != goCam)
            {
                m_lstCameraMove.Add(goCam.GetComponent<SceneEventControl>());
            }

            goCam = GameObject.Find("/" + m_StageObject.name + "/CameraPath/Ply3EnterCamera");
            if (null != goCam)
            {
                m_lstCameraMove.Add(goCam.GetComponent<SceneEventControl>());
            }

            goCam = GameObject.Find("/" + m_StageObject.name + "/CameraPath/Ply4EnterCamera");
            if (null != goCam)
            {
                m_lstCameraMove.Add( goCam.GetComponent<SceneEventControl>() );
            }
		}
		
		/// <summary>
		/// Does nothing when the stage root has no SceneStateControl.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public void                             SwitchStageState(SceneStateControl.ESceneState eState)
        {
            if( null != m_StageStateControl )
                m_StageStateControl.SwitchState(eState);
        }
		
		/// <summary>
		/// 播放移动摄像机
		/// </summary>
        /// <param name="nIndex">索引</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             PlayMovingCamera(int nIndex, SceneEventControl.MoveCameraCallback callback)
		{
			// An out-of-range index or a null entry returns silently, and the callback is then
			// never invoked.
			if ( null == m_lstCameraMove || nIndex<0 || nIndex>=m_lstCameraMove.Count )
				return;
			
			if ( null == m_lstCameraMove[nIndex] )
				return;
			
			m_lstCameraMove[nIndex].Play(callback);
		}

        /// <summary>
        /// Returns null for a negative or too-large index and for a slot that was never filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Transform                        GetStartParent(int iIndex)
        {
            if ( null == m_StartParent || iIndex < 0 )
                return null;

            if ( iIndex >= m_StartParent.Length )
                return null;

            return m_StartParent[iIndex];
        }


        /// <summary>
        /// Lazily caches the first ResName from the base config's DefaultStagePoint. It returns
        /// null until the config supplies a non-empty list. Once cached, the name is never read
        /// again.
        /// </summary>
        string                                  StagePointPkg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (!string.IsNullOrEmpty(m_StagePointPkgName))
                    return m_StagePointPkgName;

                if (null == m_ClinetLoader.GetBaseCfg().DefaultStagePoint || null == m_ClinetLoader.GetBaseCfg().DefaultStagePoint.ResName)
                    return m_StagePointPkgName;
                else
                {
                    if (m_ClinetLoader.GetBaseCfg().DefaultStagePoint.ResName.Count > 0)
                        m_StagePointPkgName = m_ClinetLoader.GetBaseCfg().DefaultStagePoint.ResName[0];
                }

                return m_StagePointPkgName;
            }
        }

        string                                  m_StagePointPkgName                 = null;

        /// <summary>
        /// Asynchronous. The prefab is instantiated in LoadStagePointCallBack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             LoadStagePoint()
        {
            PlayerAssetMgr.LoadAsset(StagePointPkg, EAssetResType.Prefab, LoadStagePointCallBack, new ParamData());
        }

        /// <summary>
        /// Instantiates the stage-point prefab and prepares up to four player seats and four
        /// observer seats. Each named point with a BoxCollider gets a UIButtonMessage and a
        /// MonoToScriptNoParamEvent bound to a seat handler, with the zero-based seat number as
        /// parameter, and its collider is disabled. EnableOrDisableMatchRoomCol turns the colliders
        /// on later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             LoadStagePointCallBack(AssetInfo pInfo, ParamData paramData)
        {
            if (null == pInfo)
                return;

            if (null == pInfo.ResObject)
                return;

            m_StagePointObject = Object.Instantiate(pInfo.ResObject) as GameObject;
            m_StagePointObject.SetActive(true);

			string szPointName = null;
            Transform pPointTran = null;
            BoxCollider pBoxCollider = null;
            UIButtonMessage uiButtonMessage = null;
            MonoToScriptNoParamEvent monoEvent = null;

            // Seat numbers are 1-based in the name lookup and 0-based in the handler parameter.
            // Seat 3 passes 2.
            for (int i = 1; i <= 4; i++)
            {
                szPointName = m_ClinetLoader.GetStagePointName(EStageType.InviteRoom, EGameModel.EGameModel_None, EPointType.EPointType_None, 4, i);
				// In a wedding room the player-seat name from the line above is replaced by the
				// wedding-wait point name.
				if ( MatchRoom.Instance.IsWeddingRoom() )
				{
					szPointName = m_ClinetLoader.GetWeddingWaitPosintName(i);
				}

				if ( string.IsNullOrEmpty(szPointName) )
					continue;

                pPointTran = GlobalFunction.FindChild(szPointName, m_StagePointObject.transform);
                if (null == pPointTran)
                    continue;

                pBoxCollider = pPointTran.GetComponent<BoxCollider>();
                if (null == pBoxCollider)
                    continue;

                uiButtonMessage = pPointTran.GetComponent<UIButtonMessage>();
                if (null == uiButtonMessage)
                {
                    uiButtonMessage = pPointTran.gameObject.AddComponent<UIButtonMessage>();
                    // The message and handler names are set only on newly added components. An
                    // existing component keeps its own.
                    uiButtonMessage.functionName = "NGUICallNoParam";
                }

                monoEvent = pPointTran.GetComponent<MonoToScriptNoParamEvent>();
                if (null == monoEvent)
                {
                    monoEvent = pPointTran.gameObject.AddComponent<MonoToScriptNoParamEvent>();
                    monoEvent.ScriptFunctionName = "GUIMatchRoom.ClickRoomPlayerPos";
                }
                monoEvent.SetProgramParam1(i-1);

                pBoxCollider.enabled = false;
            }

            // Observer seats use the same setup with their own point names and a separate click
            // handler.
            for (int j = 1; j <= 4; j++)
            {
                szPointName = m_ClinetLoader.GetStagePointName(EStageType.InviteRoomObserver, EGameModel.EGameModel_None, EPointType.EPointType_None, 4, j);
				if ( MatchRoom.Instance.IsWeddingRoom() )
				{
					szPointName = m_ClinetLoader.GetWeddingWaitPosintName(j);
				}

                if (string.IsNullOrEmpty(szPointName))
                    continue;

                pPointTran = GlobalFunction.FindChild(szPointName, m_StagePointObject.transform);
                if (null == pPointTran)
                    continue;

                pBoxCollider = pPointTran.GetComponent<BoxCollider>();
                if (null == pBoxCollider)
                    continue;

                uiButtonMessage = pPointTran.GetComponent<UIButtonMessage>();
                if (null == uiButtonMessage)
                {
                    uiButtonMessage = pPointTran.gameObject.AddComponent<UIButtonMessage>();
                    uiButtonMessage.functionName = "NGUICallNoParam";
                }

                monoEvent = pPointTran.GetComponent<MonoToScriptNoParamEvent>();
                if (null == monoEvent)
                {
                    monoEvent = pPointTran.gameObject.AddComponent<MonoToScriptNoParamEvent>();
                    monoEvent.ScriptFunctionName = "GUIMatchRoom.ClickRoomObserverPos";
                }
                monoEvent.SetProgramParam1(j - 1);

                pBoxCollider.enabled = false;
            }
        }

        /// <summary>
        /// Reapplies the seat click setup and leaves every collider disabled. Unlike the load
        /// callback, a wedding room walks eight player points. The player handler name is written
        /// even on an existing component, while the observer handler name is set only when that
        /// component is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void                                    ResetBoxcolider()
        {
            if (null == m_StagePointObject)
                return;
			
			int nStagePointNum = 4;
			if( MatchRoom.Instance.IsWeddingRoom() )
			{
				nStagePointNum = 8;	//新娘有8个点位
			}

            // Example: in a wedding room, names come from GetWeddingWaitPosintName(1) to (8) and
            // the parameters run 0 to 7.
            for (int i = 1; i <= nStagePointNum; i++)
            {
                string pPointName = m_ClinetLoader.GetStagePointName(EStageType.InviteRoom, EGameModel.EGameModel_None, EPointType.EPointType_None, 4, i);
				if ( MatchRoom.Instance.IsWeddingRoom() )
				{
					pPointName = m_ClinetLoader.GetWeddingWaitPosintName(i);
				}

                if (string.IsNullOrEmpty(pPointName))
                    continue;

                Transform pPointTran = GlobalFunction.FindChild(pPointName, m_StagePointObject.transform);
                if (null == pPointTran)
                    continue;

                BoxCollider pBoxCollider = pPointTran.GetComponent<BoxCollider>();
                if (null == pBoxCollider)
                    continue;

                UIButtonMessage uiButtonMessage = pPointTran.GetComponent<UIButtonMessage>();
                if (null == uiButtonMessage)
                {
                    uiButtonMessage = pPointTran.gameObject.AddComponent<UIButtonMessage>();
                    uiButtonMessage.functionName = "NGUICallNoParam";
                }

                MonoToScriptNoParamEvent monoEvent = pPointTran.GetComponent<MonoToScriptNoParamEvent>();
                if (null == monoEvent)
                {
                    monoEvent = pPointTran.gameObject.AddComponent<MonoToScriptNoParamEvent>();
                }
                monoEvent.ScriptFunctionName = "GUIMatchRoom.ClickRoomPlayerPos";
                monoEvent.SetProgramParam1(i-1);

                pBoxCollider.enabled = false;
            }

            for (int j = 1; j <= 4; j++)
            {
                string pPointName = m_ClinetLoader.GetStagePointName(EStageType.InviteRoomObserver, EGameModel.EGameModel_None, EPointType.EPointType_None, 4, j);
                if(MatchRoom.Instance.IsWeddingRoom())
                    pPointName = m_ClinetLoader.GetWeddingWaitPosintName(j);

				if( string.IsNullOrEmpty(pPointName) )
					continue;
				
				Transform pPointTran = GlobalFunction.FindChild(pPointName, m_StagePointObject.transform);
				if(null == pPointTran)
					continue;
				
				BoxCollider pBoxCollider = pPointTran.GetComponent<BoxCollider>();
				if(null == pBoxCollider)
					continue;

                UIButtonMessage uiButtonMessage = pPointTran.GetComponent<UIButtonMessage>();
                if (null == uiButtonMessage)
                {
                    uiButtonMessage = pPointTran.gameObject.AddComponent<UIButtonMessage>();
                    uiButtonMessage.functionName = "NGUICallNoParam";
                }

                MonoToScriptNoParamEvent monoEvent = pPointTran.GetComponent<MonoToScriptNoParamEvent>();
                if (null == monoEvent)
                {
                    monoEvent = pPointTran.gameObject.AddComponent<MonoToScriptNoParamEvent>();
                    monoEvent.ScriptFunctionName = "GUIMatchRoom.ClickRoomObserverPos";
                }
                monoEvent.SetProgramParam1(j-1);

                pBoxCollider.enabled = false;
            }
		}

        /// <summary>
        /// Maps the dance mode to a game model. Dance_Boss gives PhotoBoss in photo mode and None
        /// otherwise. Outside boss stages, photo and dynamic give Dym, traditional gives Trd, and
        /// anything else gives None. It fetches point names for the player count, lover flag and
        /// boss presence, then moves each player to a point in world space, with an optional tween.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             SetStartPos(EStageType stageType, EDanceMode eDanceMode, bool bFaceToFace, EPointType pointType, List<DancePlayer> playerObj, float fTweenPos = 0f, float fTweenRot = 0f, DancePlayer pBossNpc = null)
        {
            if (null == playerObj)
                return;

            if (null == m_StagePointObject)//如果找不到舞台定住的坐标则不能进入此函数
                return;

            bool isLoverMode = MusicDanceMain.IsDynamicLoversMode(eDanceMode)
                            || MusicDanceMain.IsTraditionalLoversMode(eDanceMode);
                
            EGameModel eGameModel = EGameModel.EGameModel_None;
            if (stageType == EStageType.Dance_Boss)
            {
                if (MusicDanceMain.IsPhotoMode(eDanceMode))
                    eGameModel = EGameModel.EGameModel_PhotoBoss;
                else
                    eGameModel = EGameModel.EGameModel_None;
            }
            else if (MusicDanceMain.IsPhotoMode(eDanceMode))
            {
                eGameModel = EGameModel.EGameModel_Dym;
            }
            else if (MusicDanceMain.IsDynamicStyleMode(eDanceMode, true))
            {
                eGameModel = EGameModel.EGameModel_Dym;
            }
            else if (MusicDanceMain.IsTraditionalStyleMode(eDanceMode, true))
            {
                eGameModel = EGameModel.EGameModel_Trd;
            }

            int iCount = playerObj.Count;
            List<string> pLstStagePoint = m_ClinetLoader.GetStagePoint(
                        stageType,
                        eGameModel,
                        isLoverMode,
                        pointType, 
                        iCount,
                        (null != pBossNpc) ? true : false);

            if (null == pLstStagePoint)
                return;

            //开始设置出场舞者位置信息
            Transform pObj;
            Transform pPointParent;
			// Pairs players and points up to the shorter list. Example: 3 players and 5 points use
			// points 0 to 2, and a boss takes point 4.
			for (int i = 0; i < playerObj.Count && i<pLstStagePoint.Count; i++)
            {
                if (null == playerObj[i] || string.IsNullOrEmpty(pLstStagePoint[i]))
                    continue;
					
				pObj = playerObj[i].transform;
				
				pPointParent = GlobalFunction.FindChild(pLstStagePoint[i], m_StagePointObject.transform);
				if (null != pPointParent)
				{
				    Quaternion pTargetRota = pPointParent.rotation;
                    // Multiplying on the right turns about the point's own up axis. Slots 0 and 2
                    // turn -90 degrees and slots 1 and 3 turn +90. Later slots keep the point's
                    // rotation.
                    if (bFaceToFace)
                    {
                        if (i == 0 || i == 2)
                            pTargetRota *= Quaternion.Euler(0, -90, 0);
                        else if (i == 1 || i == 3)
                            pTargetRota *= Quaternion.Euler(0, 90, 0);
                    }

                    // A positive duration starts a tween toward the point. Zero or negative snaps
                    // at once. Position and rotation are handled separately.
                    Vector3 pTargetPosi = pPointParent.position;

                    //判断是否需要过度位置
                    if (0.0f < fTweenPos)
                        TweenPosition.Begin(pObj.gameObject, fTweenPos, pTargetPosi, false);
                    else
                        pObj.position = pTargetPosi;

                    //判断是否需要过度角度
					if (0.0f < fTweenRot)
					    TweenRotation.Begin(pObj.gameObject, fTweenRot, pTargetRota, false);
                    else
                        pObj.rotation = pTargetRota;
				}
            }

            // The boss always takes the last name in the list and snaps without a tween, after the
            // players have been placed.
            if (null != pBossNpc && pLstStagePoint.Count > 0 && !string.IsNullOrEmpty(pLstStagePoint[pLstStagePoint.Count - 1]))
            {
                Transform pNpcPointParent = GlobalFunction.FindChild(pLstStagePoint[pLstStagePoint.Count - 1], m_StagePointObject.transform);
                if (null != pNpcPointParent)
                {
                    pBossNpc.transform.rotation = pNpcPointParent.rotation;
                    pBossNpc.transform.position = pNpcPointParent.position;
                }
            }
        }


        /// <summary>
        /// Places one player at a waiting-room seat. WeddingWait uses the wedding-wait name for the
        /// seat ID, and other types use the four-point stage layout. If the name or point is
        /// missing, the player's local position goes to zero and rotation and name display are left
        /// as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             SetStartPosForMatchRoom(DancePlayer pPlayer, EStageType eType, int iSeatId, float fTweenPos = 0f, float fTweenRot = 0f)
        {
            if (null == pPlayer)
                return;

            if (null == m_StagePointObject)
                return;

            //开始设置出场舞者位置信息
            Transform pPointParent;


            int stagePointType = 4; // 房间内，不管什么模式都是四个点位(fix，MusicDanceMain.GetStagePointType(eDanceMode))

            string pPointName = null;
            if (eType == EStageType.WeddingWait)
            {
                pPointName = m_ClinetLoader.GetWeddingWaitPosintName(iSeatId);
            }
            else
            {
                pPointName = m_ClinetLoader.GetStagePointName(eType, EGameModel.EGameModel_None, EPointType.EPointType_None, stagePointType, iSeatId);
            }

            if (string.IsNullOrEmpty(pPointName))
            {
                pPlayer.gameObject.transform.localPosition = Vector3.zero;
                return;
            }

            pPointParent = GlobalFunction.FindChild(pPointName, m_StagePointObject.transform);
            if (null == pPointParent)
            {
                pPlayer.gameObject.transform.localPosition = Vector3.zero;
                return;
            }
            
            Quaternion pTargetRota = pPointParent.rotation;
            // Position takes the point's local position and applies it as the player's local
            // position. Rotation uses world rotation on both sides.
            Vector3 pTargetPosi = pPointParent.localPosition;

            //判断是否需要过度位置
            if (0.0f < fTweenPos)
                TweenPosition.Begin(pPlayer.gameObject, fTweenPos, pTargetPosi, false);
            else
                pPlayer.transform.localPosition = pTargetPosi;

            //判断是否需要过度角度
            if (0.0f < fTweenRot)
            {
                TweenRotation.Begin(pPlayer.gameObject, fTweenRot, pTargetRota, false);
            }
            else
            {
                pPlayer.transform.rotation = pTargetRota;
            }  

            // FindChild returns null when the point has no such child. ChangeNameTo3D receives
            // that null unchanged.
            Transform nameParent = pPointParent.FindChild("WaitingRoomNameCopyParam");
            pPlayer.ChangeNameTo3D(nameParent);
        }


		
	    /// <summary>
	    /// Places players from a list keyed by stage ID, without the face-to-face turn or boss
	    /// handling. Position is taken local to local, and rotation world to world.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             SetStartPos(int StageID, List<DancePlayer> playerObj, float fTweenPos, float fTweenRot)
        {
            if (null == playerObj)
                return;

            if (null == m_StagePointObject)//如果找不到舞台定住的坐标则不能进入此函数
                return;

            int iCount = playerObj.Count;

            List<string> pLstStagePoint = m_ClinetLoader.GetStagePointList(StageID);

            if (null == pLstStagePoint)
                return;

            //开始设置出场舞者位置信息
            Transform pObj;
            Transform pPointParent;
            // A missing name or point leaves that player where it is, and the next player still
            // takes the next point.
            for (int i = 0; i < playerObj.Count && i < pLstStagePoint.Count; i++)
            {
                if (null == playerObj[i] || string.IsNullOrEmpty(pLstStagePoint[i]))
                    continue;

                pPointParent = GlobalFunction.FindChild(pLstStagePoint[i], m_StagePointObject.transform);
                if (null == pPointParent)
                    continue;

                Vector3 pTargetPosi = pPointParent.localPosition;

                //判断是否需要过度位置
                if (0.0f < fTweenPos)
                    TweenPosition.Begin(playerObj[i].gameObject, fTweenPos, pTargetPosi, false);
                else
                    playerObj[i].transform.localPosition = pTargetPosi;

                //判断是否需要过度角度
                if (0.0f < fTweenRot)
                    TweenRotation.Begin(playerObj[i].gameObject, fTweenRot, pPointParent.rotation, false);
                else
                    playerObj[i].transform.rotation = pPointParent.rotation;
                
            }
        }

        /// <summary>
        /// Enabling first rebuilds the seat click handlers through ResetBoxcolider, which leaves
        /// colliders off, then turns them on. Disabling skips the rebuild. It toggles four player
        /// seats, or eight in a wedding room, plus four observer seats.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void                             EnableOrDisableMatchRoomCol(bool bEnable)
        {
            Transform pPointParent = null;
            if (bEnable)
                ResetBoxcolider();

            if (null == m_StagePointObject)
                return;

            pPointParent = m_StagePointObject.transform;

			int nStagePointNum = 4;
			if( MatchRoom.Instance.IsWeddingRoom() )
			{
				nStagePointNum = 8;	//新娘有8个点位
			}


            for (int i = 1; i <= nStagePointNum; i++)
            {
                string pPointName = m_ClinetLoader.GetStagePointName(EStageType.InviteRoom, EGameModel.EGameModel_None, EPointType.EPointType_None, 4, i);
				if ( MatchRoom.Instance.IsWeddingRoom() )
				{
					pPointName = m_ClinetLoader.GetWeddingWaitPosintName(i);
				}

                if (string.IsNullOrEmpty(pPointName))
                    continue;

                Transform pPointTran = GlobalFunction.FindChild(pPointName, pPointParent);
                if (null == pPointTran)
                    continue;

                BoxCollider pBoxCollider = pPointTran.GetComponent<BoxCollider>();
                if (null != pBoxCollider)
                    pBoxCollider.enabled = bEnable;

            }

            for (int i = 1; i <= 4; i++)
            {
                string pPointName = m_ClinetLoader.GetStagePointName(EStageType.InviteRoomObserver, EGameModel.EGameModel_None, EPointType.EPointType_None, 4, i);
                if(MatchRoom.Instance.IsWeddingRoom())
                    pPointName = m_ClinetLoader.GetWeddingWaitPosintName(i);

				if( string.IsNullOrEmpty(pPointName) )
					continue;
				
				Transform pPointTran = GlobalFunction.FindChild(pPointName, pPointParent);
				if(null == pPointTran)
					continue;
				
				BoxCollider pBoxCollider = pPointTran.GetComponent<BoxCollider>();
				if(null != pBoxCollider)
					pBoxCollider.enabled = bEnable;
            }
		}
		
		/// <summary>
		/// Forwards to the fashion-show script when one is set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void                             TestDeleteDance()
		{
			if( mFashionShowPackScript != null )
			{
				mFashionShowPackScript.TestDeleteHero();
			}
		}

        /*
     * 根据舞台类型指定，获取当前舞台的站位信息；
     * */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<Transform> GetLoverStagePoint(EStageType stageType, EDanceMode eDanceMode, EPointType pointType, int nCount)
        {
            // Uses the same mode-to-game-model mapping as SetStartPos, with no boss. The
            // stage-point object must exist, since its transform is read unchecked.
            bool isLoverMode = MusicDanceMain.IsDynamicLoversMode(eDanceMode)
                            || MusicDanceMain.IsTraditionalLoversMode(eDanceMode);

            EGameModel eGameModel = EGameModel.EGameModel_None;
            if (stageType == EStageType.Dance_Boss)
            {
                if (MusicDanceMain.IsPhotoMode(eDanceMode))
                    eGameModel = EGameModel.EGameModel_PhotoBoss;
                else
                    eGameModel = EGameModel.EGameModel_None;
            }
            else if (MusicDanceMain.IsPhotoMode(eDanceMode))
            {
                eGameModel = EGameModel.EGameModel_Dym;
            }
            else if (MusicDanceMain.IsDynamicStyleMode(eDanceMode, true))
            {
                eGameModel = EGameModel.EGameModel_Dym;
            }
            else if (MusicDanceMain.IsTraditionalStyleMode(eDanceMode, true))
            {
                eGameModel = EGameModel.EGameModel_Trd;
            }

            List<string> pLstStagePoint = m_ClinetLoader.GetStagePoint(
                stageType,
                eGameModel,
                isLoverMode,
                pointType,
                nCount,
                false);

            // Returns null when the loader has no list. Returns an empty list when none of the
            // names resolve.
            if (null == pLstStagePoint)
                return null;

            List<Transform> resultList = new List<Transform>();
            //开始设置出场舞者位置信息
            Transform targetPoint;
            // Unresolved names are skipped, so the result can be shorter than the name list and
            // its positions need not match the name indices.
            for (int i = 0; i < pLstStagePoint.Count; i++)
            {
                targetPoint = GlobalFunction.FindChild(pLstStagePoint[i], m_StagePointObject.transform);
                if (null != targetPoint)
                {
                    resultList.Add(targetPoint);
                }

            }

            return resultList;
        }

    }
