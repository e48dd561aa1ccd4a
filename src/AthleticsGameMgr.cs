/*
 * Runs a single shared timed partner mini-game during a song, sending each call to one of two UI
 * panels according to the game type. BeginGame stores the type, sets an end time (current music
 * time plus the summed phase durations) and starts the matching panel. EndGame sets the end time
 * back to zero and stops that panel. Update forwards frame time only while the end time is
 * nonzero, and it reads the type from the game object MusicDanceMain reports rather than from the
 * stored Type. Each routing step does nothing when the panel or game object is null.
 */
using System;
using UnityEngine;

public class AthleticsGameMgr
{
	public static AthleticsGameMgr Instance
	{
		get
		{
			return g_Instance;
		}
	}

	public EAthleticsGameType Type
	{
		get
		{
			return m_eType;
		}
		set
		{
			m_eType = value;
		}
	}

	/// <summary>
	/// Measured in music time; zero means no game is running, which is how Update decides to stay
	/// idle.
	/// </summary>
	public float EndTime
	{
		get
		{
			return m_fEndTime;
		}
		set
		{
			m_fEndTime = value;
		}
	}

    public void BeginGame(float fCurrTime, EAthleticsGameType eType)
    {
        this.Type = eType;
        // Example: with SpecialMuiscTime at 30 and phases summing to 12, EndTime is 42; for any
        // other type the duration is 0, so EndTime equals the current music time.
        this.EndTime = MusicDanceMain.GetInstance().SpecialMuiscTime + this.GetAthleticsGameTime(eType);
        // The same ActiveUI call starts and stops a panel; only bStart differs from EndGame.
        this.ActiveUI(fCurrTime, this.Type, true);
    }

    public void EndGame(float fCurrTime)
    {
        this.EndTime = 0f;
        this.ActiveUI(fCurrTime, this.Type, false);
    }

    public void Update(float fCurrTime)
    {
        // Exact comparison with zero; only EndGame and the field's default ever produce that value
        // here.
        if (!(this.EndTime == 0f))
        {
            IxbeLix.LoversGame athleticsGame = MusicDanceMain.GetInstance().GetAthleticsGame();
            if (!(athleticsGame == null))
            {
                // The type comes from the current game object, so it can differ from the stored
                // Type set in BeginGame.
                EAthleticsGameType gameType = (EAthleticsGameType)athleticsGame.GameType;
                if (gameType == EAthleticsGameType.Privity)
                {
                    if (DynamicUI.GetInstance().AthleticsGamePrivityUI != null)
                    {
                        DynamicUI.GetInstance().AthleticsGamePrivityUI.UpdateGame(fCurrTime);
                    }
                }
                else
                {
                    if (gameType == EAthleticsGameType.TouchHeart && DynamicUI.GetInstance().AthleticsGameTouchHeart != null)
                    {
                        DynamicUI.GetInstance().AthleticsGameTouchHeart.UpdateGame(fCurrTime);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Unlike Update, this does not check EndTime, so results can still be shown after EndGame has
    /// cleared it.
    /// </summary>
    public void ShowResult()
    {
        IxbeLix.LoversGame athleticsGame = MusicDanceMain.GetInstance().GetAthleticsGame();
        if (!(athleticsGame == null))
        {
            EAthleticsGameType gameType = (EAthleticsGameType)athleticsGame.GameType;
            if (gameType != EAthleticsGameType.Privity)
            {
                if (gameType == EAthleticsGameType.TouchHeart)
                {
                    if (DynamicUI.GetInstance().AthleticsGameTouchHeart != null)
                    {
                        DynamicUI.GetInstance().AthleticsGameTouchHeart.ShowResult();
                    }
                }
            }
            else
            {
                if (DynamicUI.GetInstance().AthleticsGamePrivityUI != null)
                {
                    DynamicUI.GetInstance().AthleticsGamePrivityUI.ShowResult();
                }
            }
        }
    }


    /// <summary>
    /// Returns UI_ASSET_ID.Max when the type is neither Privity nor TouchHeart or when any link of
    /// the config chain is null, so callers can treat Max as no asset.
    /// </summary>
    public GUIDefines.UI_ASSET_ID GetUIAssetId(EAthleticsGameType eType)
    {
        GUIDefines.UI_ASSET_ID assetId = GUIDefines.UI_ASSET_ID.Max;
        if (eType == EAthleticsGameType.Privity)
        {
            if (GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest != null)
            {
                assetId = (GUIDefines.UI_ASSET_ID)GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest.PrivityTestUI;
            }
        }
        else
        {
            if (eType == EAthleticsGameType.TouchHeart && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat != null)
            {
                assetId = (GUIDefines.UI_ASSET_ID)GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat.HeartBeatUI;
            }
        }
        return assetId;
    }


	/// <summary>
	/// Sums the fixed phase constants for the type; any other type yields 0, which BeginGame adds
	/// to the current time unchanged.
	/// </summary>
	public float GetAthleticsGameTime(EAthleticsGameType eType)
	{
		float totalTime = 0f;
		if (eType == EAthleticsGameType.Privity)
		{
			totalTime = CommonHeader.PRIVITY_GAME_BEGINTIME1 + CommonHeader.PRIVITY_GAME_BEGINTIME2 + CommonHeader.PRIVITY_GAME_MIDDLETIME1 + CommonHeader.PRIVITY_GAME_MIDDLETIME2 + CommonHeader.PRIVITY_GAME_RESULTTIME1 + CommonHeader.PRIVITY_GAME_RESULTTIME2;
		}
		else
		{
			if (eType == EAthleticsGameType.TouchHeart)
			{
				totalTime = CommonHeader.TOUCHHEART_GAME_BEGINTIME + CommonHeader.TOUCHHEART_GAME_MIDDLETIME + CommonHeader.TOUCHHEART_GAME_WAITTIME + CommonHeader.TOUCHHEART_GAME_RESULTTIME;
			}
		}
		return totalTime;
	}

    /// <summary>
    /// Passes bStart straight to the panel's StartProcess; a missing panel or another type makes
    /// this a no-op.
    /// </summary>
    public void ActiveUI(float fCurrTime, EAthleticsGameType eType, bool bStart)
    {
        if (eType == EAthleticsGameType.Privity)
        {
            if (DynamicUI.GetInstance().AthleticsGamePrivityUI != null)
            {
                DynamicUI.GetInstance().AthleticsGamePrivityUI.StartProcess(fCurrTime, bStart);
            }
        }
        else
        {
            if (eType == EAthleticsGameType.TouchHeart)
            {
                if (DynamicUI.GetInstance().AthleticsGameTouchHeart != null)
                {
                    DynamicUI.GetInstance().AthleticsGameTouchHeart.StartProcess(fCurrTime, bStart);
                }
            }
        }
    }


	/// <summary>
	/// Maps each judgement to a sprite name; any result other than these four yields an empty
	/// string.
	/// </summary>
	public string GetResultSprName(EInputResult eInputResult)
	{
		string spriteName = string.Empty;
		if (eInputResult != EInputResult.EInputResult_Miss)
		{
			if (eInputResult != EInputResult.EInputResult_Good)
			{
				if (eInputResult != EInputResult.EInputResult_Great)
				{
					if (eInputResult == EInputResult.EInputResult_Perfect)
					{
						spriteName = "Perfect";
					}
				}
				else
				{
					spriteName = "Great";
				}
			}
			else
			{
				spriteName = "Good";
			}
		}
		else
		{
			spriteName = "Miss";
		}
		return spriteName;
	}

	/// <summary>
	/// Built by the static initializer, so Instance never returns null.
	/// </summary>
	private static readonly AthleticsGameMgr g_Instance = new AthleticsGameMgr();

	/// <summary>
	/// Starts at 0, so a fresh instance counts as idle until BeginGame runs.
	/// </summary>
	private float m_fEndTime;

	private EAthleticsGameType m_eType;
}
