/// <summary>
/// Action names from Rotation at 0 to ThrowBall at 12; MAX is 13.
/// </summary>
public enum EActionNameEnum
{
	Rotation,
	PlayAction,
	MoveToTarget,
	InitTran,
	LoadItemToBone,
	DeletItem,
	LoadEffectToBone,
	Camera,
	PlayEffect,
	PlayStory,
	Pause,
	ChangeStep,
	ThrowBall,
	MAX
}
