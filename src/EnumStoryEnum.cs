/// <summary>
/// 故事说话方自己。便于开发
/// </summary>
public enum EnumStorySpeaker
{
	/// <summary>
	/// Values are explicit and not in order: ME is 1 and NPC1 is 0.
	/// </summary>
	ME = 1,
	NPC1 = 0,
	NPC2 = 3
}

/// <summary>
/// 解说的类型
/// </summary>
public enum EnumStorySpeakerType
{
	/// <summary>
	/// Values are explicit, so each type keeps its number.
	/// </summary>
	Say = 0,
	IntroDuce = 1
}
