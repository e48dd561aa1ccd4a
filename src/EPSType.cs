/// <summary>
/// Five values, implicitly numbered 0 to 4 in declaration order.
/// </summary>
public enum EPSType
{
	EPSType_ActionId,
	EPSType_Action_Foot,
	EPSType_Action_Group,
	EPSType_Action_Hand,
	EPSType_Action_Show,
}
