// Plain stand-in for the force-touch plug-in's touch data: the pressure of a touch and the device maximum.
public class NativeTouchExtraData
{
	public float force;

	public float maxforce;
}
