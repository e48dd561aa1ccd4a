// Plain stand-in for the native force-touch (3D Touch) plug-in: there is no pressure-sensing screen here, so force
// touch is not supported and a touch reports no force.
public static class ForceTouchPlugin
{
	public static bool SupportsForceTouch()
	{
		return false;
	}

	public static NativeTouchExtraData GetTouchExtraData(int touchId)
	{
		return new NativeTouchExtraData();
	}
}
