/// <summary>
/// Holds one static, writable flag, bReflectionOnAndroid, which starts as true.
/// </summary>
public class GamePlayConfig
{
    public static bool bReflectionOnAndroid = true;
}
