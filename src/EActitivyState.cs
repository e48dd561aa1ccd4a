/// <summary>
/// Three states, implicitly numbered 0 to 2 in declaration order.
/// </summary>
public enum EActitivyState
{
	Ready,
	Begin,
	Finish,
}
