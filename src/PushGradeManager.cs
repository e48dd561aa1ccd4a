/*
 * Decides when to show an app store rating prompt after game events, using rows from the
 * EvaluationPush table. The constructor groups the rows by FunctionPoint and gives each
 * PushGradeType one AbsPushGrade subclass. CheckForPushGrade hands an event value to the matching
 * grader. When the grader returns a message ID, it records the row's ID, marks the day and opens
 * GUIRateUI. Two PlayerPrefs keys per character hold the state: "PushGrade:" plus CharId stores
 * the last prompt day as "year,month,day", and "PushGrade_Pushed_IdAray_" plus CharId stores a
 * comma-separated list of row IDs already prompted.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Text;
using System.Runtime.CompilerServices;
using DataTable;

public class PushGradeManager
{
    /// <summary>
    /// Created on the first read of GetInstance, so InitData runs once and reads the table as
    /// DataLoader has it at that moment.
    /// </summary>
    private static PushGradeManager instance;
    public static PushGradeManager GetInstance
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (instance == null)
            {
                instance = new PushGradeManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// Each PushGradeType found in the table gets one grader, and every row with that FunctionPoint
    /// is added to it. A type with no case in GetPushGradeByType is still stored, with a null
    /// value.
    /// </summary>
    private Dictionary<PushGradeType, AbsPushGrade> allEventType;

    private PushGradeManager()
    {
        allEventType = new Dictionary<PushGradeType, AbsPushGrade>();
        InitData();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitData()
    {
        EvaluationPushArray vCEvaluationPush = DataLoader.GetInstance().GetEvaluationPushMap();
        // With no rows the dictionary stays empty, and every later CheckForPushGrade call logs an
        // error and returns.
        if (vCEvaluationPush.VEvaluationPush == null)
        {
            return;
        }
        foreach (EvaluationPush vCEvaluationPushItem in vCEvaluationPush.VEvaluationPush.Values)
        {
            if (vCEvaluationPushItem == null)
            {
                continue;
            }
            // FunctionPoint is cast straight to the enum, so the table's numbers must match
            // PushGradeType values.
            PushGradeType tempEventType = (PushGradeType)vCEvaluationPushItem.FunctionPoint;
            if (!allEventType.ContainsKey(tempEventType))
            {
                allEventType.Add(tempEventType, GetPushGradeByType(tempEventType));
            }
            // Rows whose type maps to no grader are skipped here, but their key stays in the
            // dictionary.
            if (allEventType[tempEventType] == null)
            {
                continue;
            }
            allEventType[tempEventType].AddEventType(vCEvaluationPushItem);
        }
    }

    /// <summary>
    /// Builds a new grader for each known type; a type without a case returns null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private AbsPushGrade GetPushGradeByType(PushGradeType type)
    {
        AbsPushGrade tempGrader = null;
        switch (type)
        {
            case PushGradeType.PaintedEggWinner:
                {
                    tempGrader = new PushGrade_PaintedEggWinner();
                }
                break;
            case PushGradeType.PlayerLevel:
                {
                    tempGrader = new PushGrade_PlayerLevel();
                }
                break;
            case PushGradeType.Ranking:
                {
                    tempGrader = new PushGrade_Ranking();
                }
                break;
            case PushGradeType.Career:
                {
                    tempGrader = new PushGrade_Career();
                }
                break;
            case PushGradeType.EquipmentBadgeCount:
                {
                    tempGrader = new PushGrade_EquipmentBadgeCount();
                }
                break;
            case PushGradeType.MusicScore:
                {
                    tempGrader = new PushGrade_MusicScore();
                }
                break;
            case PushGradeType.FashionCenterCount:
                {
                    tempGrader = new PushGrade_FashionCenterCount();
                }
                break;
            case PushGradeType.LoginDayCount:
                {
                    tempGrader = new PushGrade_LoginDayCount();
                }
                break;
            case PushGradeType.FortuneCat:
                {
                    tempGrader = new PushGrade_FortuneCat();
                }
                break;
            case PushGradeType.ItemEvolve:
                {
                    tempGrader = new PushGrade_ItemEvolve();
                }
                break;
            case PushGradeType.SinginDayCount:
                {
                    tempGrader = new PushGrade_SinginDayCount();
                }
                break;
            case PushGradeType.FriendCount:
                {
                    tempGrader = new PushGrade_FriendCount();
                }
                break;
            case PushGradeType.StarLevel:
                {
                    tempGrader = new PushGrade_StarLevel();
                }
                break;
        }
        return tempGrader;
    }

    #region public method

    /// <summary>
    /// Entry point for game events: type selects the grader and param is the event value it
    /// inspects. The checks stop at the first failure: the version check, a running guide or dance,
    /// an unknown type, then the daily limit. So at most one prompt per character per calendar day
    /// comes from here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckForPushGrade<T>(PushGradeType type, T param)
    {
        if (CommonDefines.IsRALVILORVersion())
        {
            return;
        }
        if (NoviceGuideMgr.instance.IsPlayingGuide() || MusicDanceMain.GetInstance().isDancing)
        {
            return;
        }

        if (!allEventType.ContainsKey(type))
        {
            ClientLog.Instance.LogError("Error: not has this Push Grade Type. this type is : " + type.ToString());
            return;
        }

        if (GetTodayIsPushed())
        {
            return;
        }

        EvaluationPush condition = null;
        // The grader fills condition with the table row that matched; condition is read only after
        // a non-empty ID comes back.
        string GradeMessageID = allEventType[type].GetPushGradeMessageID<T>(param, ref condition);


        if (string.IsNullOrEmpty(GradeMessageID))
        {
            return;
        }
        // Recording the row ID keeps this row from firing on later days, and marking the day
        // blocks every other row until tomorrow. Both happen before the prompt opens.
        SavePushedGradeID(condition);

        MarkTodayIsPushed();
        GUIRateUI.ShowAppstoreRate(GradeMessageID);
    }

    /// <summary>
    /// Cached result of the daily check. The default value means not read from PlayerPrefs yet.
    /// The cache holds for the character and day it was read for only.
    /// </summary>
    private PushState todayPushState;
    private long todayPushCharId;
    private DateTime todayPushDate;

    /// <summary>
    /// Writes today's local date for the controlled character. It does not set todayPushCharId or
    /// todayPushDate, which CheckForPushGrade has just set to this character and day by calling
    /// GetTodayIsPushed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MarkTodayIsPushed()
    {
        DateTime now = DateTime.Now;
        long planerID = PlayerControl.GetInstance().ControlPlayer.CharId;
        string key = "PushGrade:" + planerID;

        todayPushState = PushState.IsPushed;

        StringBuilder markStr = new StringBuilder();
        markStr.Append(now.Year);
        markStr.Append(",");
        markStr.Append(now.Month);
        markStr.Append(",");
        markStr.Append(now.Day);
        PlayerPrefs.SetString(key, markStr.ToString());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool GetTodayIsPushed()
    {
        // Once known, PlayerPrefs is not read again for the same character and day. Only
        // MarkTodayIsPushed and ClearTodayIsPushed change the state afterwards.
        if (todayPushState != default(PushState) && todayPushCharId == PlayerControl.GetInstance().ControlPlayer.CharId && todayPushDate == DateTime.Now.Date)
        {
            return todayPushState == PushState.IsPushed;
        }
        // Reset before reading, so any early return below leaves NotPushed cached for this
        // character and day.
        todayPushState = PushState.NotPushed;

        DateTime now = DateTime.Now;
        long planerID = PlayerControl.GetInstance().ControlPlayer.CharId;
        todayPushCharId = planerID;
        todayPushDate = now.Date;
        string key = "PushGrade:" + planerID;
        string pushDataStr = PlayerPrefs.GetString(key);

        if (string.IsNullOrEmpty(pushDataStr))
        {
            return false;
        }
        string[] yearMonthDayArray = pushDataStr.Split(',');

        // A value with fewer than three fields counts as not pushed.
        if (yearMonthDayArray.Length < 3)
        {
            return false;
        }

        int year = GlobalFunction.ParseInt(yearMonthDayArray[0]);
        int month = GlobalFunction.ParseInt(yearMonthDayArray[1]);
        int day = GlobalFunction.ParseInt(yearMonthDayArray[2]);

        // Only an exact match of all three fields counts; any earlier stored day returns false and
        // stays cached as NotPushed.
        if (year == now.Year && month == now.Month && day == now.Day)
        {
            todayPushState = PushState.IsPushed;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Rows with Switch 0 are never recorded, and GetGradeIDIsPushed returns false for them, so
    /// such a row can prompt again on a later day.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SavePushedGradeID(EvaluationPush condition)
    {
        if (condition.Switch == 0)
        {
            return;
        }

        long planerID = PlayerControl.GetInstance().ControlPlayer.CharId;
        string key = "PushGrade_Pushed_IdAray_" + planerID.ToString();
        string pushDataStr = PlayerPrefs.GetString(key);
        if (pushDataStr == null)
        {
            pushDataStr = string.Empty;
        }

        // Each ID is prefixed with a comma: an empty value becomes ",12", then ",12,30" after row
        // 30. Splitting later yields a leading empty entry, which the reader skips.
        pushDataStr = pushDataStr + "," + condition.ID;
        PlayerPrefs.SetString(key, pushDataStr);
    }

    /// <summary>
    /// Every grader calls this before its own checks, so a recorded row does not fire again for the
    /// same character.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetGradeIDIsPushed(EvaluationPush condition)
    {
        if (condition.Switch == 0)
        {
            return false;
        }

        long planerID = PlayerControl.GetInstance().ControlPlayer.CharId;
        string key = "PushGrade_Pushed_IdAray_" + planerID.ToString();
        string pushDataStr = PlayerPrefs.GetString(key);
        if (string.IsNullOrEmpty(pushDataStr))
        {
            return false;
        }

        string[] pushedIDArray = pushDataStr.Split(',');
        for (int i = 0; i < pushedIDArray.Length; i++)
        {
            string idStr = pushedIDArray[i];

            if (string.IsNullOrEmpty(idStr))
            {
                continue;
            }

            // IDs are compared as the text ToString produces, the same form SavePushedGradeID
            // appended.
            if (idStr == condition.ID.ToString())
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Resets only the daily limit for the controlled character; the list of recorded row IDs is
    /// untouched, so rows already prompted stay blocked.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearTodayIsPushed()
    {
        DateTime now = DateTime.Now;
        long planerID = PlayerControl.GetInstance().ControlPlayer.CharId;
        string key = "PushGrade:" + planerID;

        // todayPushCharId and todayPushDate keep their values, so the NotPushed cache applies to
        // the same character and day.
        todayPushState = PushState.NotPushed;

        StringBuilder markStr = new StringBuilder();
        markStr.Append(now.Year);
        markStr.Append(",");
        markStr.Append(now.Month);
        markStr.Append(",");
        // The day field is stored as five less than today, e.g. 20 becomes 15, so it never equals
        // today's day and a later read of the key returns false.
        markStr.Append(now.Day - 5);
        PlayerPrefs.SetString(key, markStr.ToString());
    }
    #endregion
}
