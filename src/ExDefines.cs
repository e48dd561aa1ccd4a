/// <summary>
/// IsOurTestVersion always returns false and GetBuildSVN always returns "0".
/// </summary>
public class ExDefines
{
    public static bool IsOurTestVersion()
    {
        return false;
    }

    public static string GetBuildSVN()
    {
        return "0";
    }
}
