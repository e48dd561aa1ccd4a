/*
 * Tracks judgement counts, combo streaks and score across note inputs for two play modes.
 * AddDynNoteInput records the input type and length, updates the counters through SetInputResult,
 * then scores the input with GetFinalScore. GetFinalScore combines a base score chosen by input
 * type with a grade factor, a combo-rank factor and a perfect-streak factor from the loaded
 * ScoreOption. AddTrdNoteInput uses the size of TraditionMode's backup note queue as the combo
 * amount and scores each queued note in CalculateScore. Counters must be updated before scoring,
 * because every factor reads the values that already include the current input.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DynModeIntegrator
{
	private int nComboCount;

	private int nPerfectCombo;

	/// <summary>
	/// Highest perfect streak reached so far; it only grows, while nPerfectCombo resets on any
	/// non-Perfect result.
	/// </summary>
	private int nPerfectMaxCombo;

	private int nPerfectTotal;

	private int nGreatTotal;

	private int nGoodTotal;

	private int nMissTotal;

	private int nScore;

	private int nTotalScore;

	/// <summary>
	/// Combo amount of the latest input; GetFinalScore multiplies the per-note score by it.
	/// </summary>
	private int nLastNoteCombo;

	private int nLastNoteLength;

	private EInputResult eLastInputResult;

	private EActiveInputType eLastInputType;

	public int ComboCount
	{
		get
		{
			return this.nComboCount;
		}
	}

	public int PerfectCombo
	{
		get
		{
			return this.nPerfectCombo;
		}
	}

	public int PerfectMaxCombo
	{
		get
		{
			return this.nPerfectMaxCombo;
		}
	}

	public int PerfectTotal
	{
		get
		{
			return this.nPerfectTotal;
		}
	}

	public int GreatTotal
	{
		get
		{
			return this.nGreatTotal;
		}
	}

	public int GoodTotal
	{
		get
		{
			return this.nGoodTotal;
		}
	}

	public int MissTotal
	{
		get
		{
			return this.nMissTotal;
		}
	}

	public int Score
	{
		get
		{
			return this.nScore;
		}
	}

	public int TotalScore
	{
		get
		{
			return this.nTotalScore;
		}
	}

	public EInputResult LastInputResult
	{
		get
		{
			return this.eLastInputResult;
		}
	}

	public DynModeIntegrator()
	{
	}

	public int AddDynNoteInput(EActiveInputType eInputType, EInputResult eInputResult, int nNoteCombo, int nNoteLen)
	{
		int result;
		// These two calls must come first: GetBaseScore and GetFactor1 to GetFactor3 read the last
		// input type, the last result and the combo counts they set.
		this.SetInputType(eInputType, nNoteLen);
		this.SetInputResult(eInputResult, nNoteCombo);
		result = 0;
		ScoreOption scoreOption = global::DataLoader.GetInstance().GetScoreOption();
		if (scoreOption == null)
		{
			// Without score options the call returns zero and leaves Score and TotalScore
			// unchanged, though the counters were already updated.
			return result;
		}
		result = (this.nScore = this.GetFinalScore(scoreOption));
		this.nTotalScore += this.nScore;
		return result;
	}

	public int AddTrdNoteInput(EInputResult eInputResult)
	{
		int result;
		// The queued note count is both the combo amount here and the set of notes CalculateScore
		// sums over.
		this.SetInputResult(eInputResult, TraditionMode.Instance.QueNoteBackup.Count);
		result = (this.nScore = this.CalculateScore(eInputResult));
		this.nTotalScore += this.nScore;
		return result;
	}

	private int CalculateScore(EInputResult eInputRlt)
	{
		int nScorePerBaseScore = 0;
		int comboRankBonus = 0;
		int perfectComboBonus = 0;
		int score = 0;
		ScoreOption scoreOption = global::DataLoader.GetInstance().GetScoreOption();
		// A null score option scores zero before the grade lookup reads it. A Miss matches no
		// case and keeps a grade factor of zero.
		if (scoreOption == null)
		{
			return score;
		}
		switch (eInputRlt)
		{
		case EInputResult.EInputResult_Perfect:
			nScorePerBaseScore = scoreOption.NTRAPerfect;
			break;
		case EInputResult.EInputResult_Great:
			nScorePerBaseScore = scoreOption.NTRAGreat;
			break;
		case EInputResult.EInputResult_Good:
			nScorePerBaseScore = scoreOption.NTRAGood;
			break;
		}
		// The four ranges are tested in order and the first match wins, so overlapping ranges
		// resolve to the lower-numbered one; a count outside all of them gets no bonus.
		if (this.nComboCount >= scoreOption.TRAComboRankInfo1.RankMin && this.nComboCount <= scoreOption.TRAComboRankInfo1.RankMax)
		{
			comboRankBonus = scoreOption.TRAComboRankInfo1.Rank;
		}
		else if (this.nComboCount >= scoreOption.TRAComboRankInfo2.RankMin && this.nComboCount <= scoreOption.TRAComboRankInfo2.RankMax)
		{
			comboRankBonus = scoreOption.TRAComboRankInfo2.Rank;
		}
		else if (this.nComboCount >= scoreOption.TRAComboRankInfo3.RankMin && this.nComboCount <= scoreOption.TRAComboRankInfo3.RankMax)
		{
			comboRankBonus = scoreOption.TRAComboRankInfo3.Rank;
		}
		else if (this.nComboCount >= scoreOption.TRAComboRankInfo4.RankMin && this.nComboCount <= scoreOption.TRAComboRankInfo4.RankMax)
		{
			comboRankBonus = scoreOption.TRAComboRankInfo4.Rank;
		}
		else
		{
			comboRankBonus = 0;
		}
		if (scoreOption.NTRAPerfectComboParam3 != 0)
		{
			// Integer division makes the bonus rise in steps. With Param1 = 10, Param2 = 0, Param3
			// = 5, Param4 = 2 and a perfect streak of 12, the bonus is 10 * (12 / 5) + 2 = 22.
			perfectComboBonus = scoreOption.NTRAPerfectComboParam1 * ((this.nPerfectCombo + scoreOption.NTRAPerfectComboParam2) / scoreOption.NTRAPerfectComboParam3) + scoreOption.NTRAPerfectComboParam4;
		}
		else
		{
			perfectComboBonus = 0;
		}
		if (TraditionMode.Instance.QueNoteBackup != null)
		{
			using (Queue<TraditionMode.KeyNoteInfo>.Enumerator enumerator = TraditionMode.Instance.QueNoteBackup.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					TraditionMode.KeyNoteInfo note = enumerator.Current;
					int baseScore = TraditionMode.Instance.GetBtnBaseScore(note.eKeyValue);
					if (scoreOption.NTRAParam2 != 0)
					{
						// Each note is divided separately, so its remainder is lost per note. With
						// base 100, a factor sum of 50 and NTRAParam2 = 40, a note adds 5000 / 40
						// = 125. When NTRAParam2 is zero, notes add nothing.
						score += baseScore * (scoreOption.NTRAParam1 + nScorePerBaseScore + comboRankBonus + perfectComboBonus) / scoreOption.NTRAParam2;
					}
				}
			}
		}
		return score;
	}

	private void SetInputType(EActiveInputType eInputType, int nNoteLen)
	{
		this.eLastInputType = eInputType;
		this.nLastNoteLength = nNoteLen;
	}

	/// <summary>
	/// Hits add the whole combo amount to the combo and to their grade total. A Miss adds one to
	/// the miss total, whatever nCombo is, and resets both streaks.
	/// </summary>
	private void SetInputResult(EInputResult eInputResult, int nCombo)
	{
		this.nLastNoteCombo = nCombo;
		switch (eInputResult)
		{
		case EInputResult.EInputResult_Perfect:
			this.nComboCount += nCombo;
			this.nPerfectTotal += nCombo;
			this.nPerfectCombo += nCombo;
			if (this.nPerfectCombo > this.nPerfectMaxCombo)
			{
				this.nPerfectMaxCombo = this.nPerfectCombo;
			}
			break;
		case EInputResult.EInputResult_Great:
			this.nComboCount += nCombo;
			this.nGreatTotal += nCombo;
			this.nPerfectCombo = 0;
			break;
		case EInputResult.EInputResult_Good:
			this.nComboCount += nCombo;
			this.nGoodTotal += nCombo;
			this.nPerfectCombo = 0;
			break;
		case EInputResult.EInputResult_Miss:
			this.nMissTotal++;
			this.nComboCount = 0;
			this.nPerfectCombo = 0;
			break;
		}
		this.eLastInputResult = eInputResult;
	}

	private int GetBaseScore(ScoreOption ScoreData)
	{
		int result = 0;
		// Press reads NDYNInput2 and Slide reads NDYNInput1. Any other input type gives a base of
		// zero.
		switch (this.eLastInputType)
		{
		case EActiveInputType.EAIT_Click:
			result = ScoreData.NDYNInput0;
			break;
		case EActiveInputType.EAIT_Press:
			result = ScoreData.NDYNInput2;
			break;
		case EActiveInputType.EAIT_Slide:
			result = ScoreData.NDYNInput1;
			break;
		}
		return result;
	}

	/// <summary>
	/// On a Miss this also zeroes the caller's base score through the ref parameter. That makes the
	/// final score zero, whatever the combo and streak factors are.
	/// </summary>
	private int GetFactor1(ScoreOption ScoreData, ref int nBaseScore)
	{
		int result = 0;
		switch (this.eLastInputResult)
		{
		case EInputResult.EInputResult_Perfect:
			result = ScoreData.NDYNPerfect;
			break;
		case EInputResult.EInputResult_Great:
			result = ScoreData.NDYNGreat;
			break;
		case EInputResult.EInputResult_Good:
			result = ScoreData.NDYNGood;
			break;
		case EInputResult.EInputResult_Miss:
			result = 0;
			nBaseScore = 0;
			break;
		}
		return result;
	}

	private int GetFactor2(ScoreOption ScoreData)
	{
		int result;
		if (this.ComboCount >= ScoreData.DYNComboRankInfo1.RankMin && this.ComboCount <= ScoreData.DYNComboRankInfo1.RankMax)
		{
			result = ScoreData.DYNComboRankInfo1.Rank;
		}
		else if (this.ComboCount >= ScoreData.DYNComboRankInfo2.RankMin && this.ComboCount <= ScoreData.DYNComboRankInfo2.RankMax)
		{
			result = ScoreData.DYNComboRankInfo2.Rank;
		}
		else if (this.ComboCount >= ScoreData.DYNComboRankInfo3.RankMin && this.ComboCount <= ScoreData.DYNComboRankInfo3.RankMax)
		{
			result = ScoreData.DYNComboRankInfo3.Rank;
		}
		else if (this.ComboCount >= ScoreData.DYNComboRankInfo4.RankMin && this.ComboCount <= ScoreData.DYNComboRankInfo4.RankMax)
		{
			result = ScoreData.DYNComboRankInfo4.Rank;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	private int GetFactor3(ScoreOption ScoreData)
	{
		int result;
		if (ScoreData.NDYNPerfectComboParam3 != 0)
		{
			result = ScoreData.NDYNPerfectComboParam1 * ((this.PerfectCombo + ScoreData.NDYNPerfectComboParam2) / ScoreData.NDYNPerfectComboParam3) + ScoreData.NDYNPerfectComboParam4;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	private int GetFinalScore(ScoreOption ScoreData)
	{
		int baseScore = this.GetBaseScore(ScoreData);
		int scorePerNote = 0;
		int gradeFactor = this.GetFactor1(ScoreData, ref baseScore);
		int comboRankFactor = this.GetFactor2(ScoreData);
		int perfectComboFactor = this.GetFactor3(ScoreData);
		if (ScoreData.NDYNParam2 != 0)
		{
			// Example: base 100, NDYNParam1 20, grade 30, rank 10, streak 0 and NDYNParam2 60 give
			// 100 * 60 / 60 = 100. A combo amount of 3 then returns 300.
			scorePerNote = baseScore * (ScoreData.NDYNParam1 + gradeFactor + comboRankFactor + perfectComboFactor) / ScoreData.NDYNParam2;
		}
		return scorePerNote * this.nLastNoteCombo;
	}
}
