/// <summary>
/// Six values numbered 0 to 5, each base entry followed by its Lvs counterpart.
/// </summary>
public enum EMusicInfoTxtParam
{
	EMPT_Dynamic,
	EMPT_DynamicLvs,
	EMPT_Traditional,
	EMPT_TraditionalLvs,
	EMPT_BattleRap,
	EMPT_BattleRapLvs,
}
