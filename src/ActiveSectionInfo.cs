/// <summary>
/// A serializable holder for the current section data kept by DynamicLogicMain.
/// </summary>
[System.Serializable]
public class ActiveSectionInfo
{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public ActiveSectionInfo()
	{
	}
}
