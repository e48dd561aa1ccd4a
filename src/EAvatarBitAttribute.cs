/// <summary>
/// Values run 0, 1, 2, then Bit_Broadcast is explicitly 7, leaving 3 to 6 unassigned.
/// </summary>
public enum EAvatarBitAttribute
{
	Bit_CanDel,
	Bit_CanGive,
	Bit_CanFly,
	Bit_Broadcast = 7
}
