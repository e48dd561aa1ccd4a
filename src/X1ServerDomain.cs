/// <summary>
/// Reports whether a domain string exactly matches one of two changeable static domains; the
/// comparison is ordinal and case-sensitive.
/// </summary>
public class X1ServerDomain
{
    public static string DOMAIN1 = "line-two.example";
    public static string DOMAIN2 = "line-one.example";

    public static bool CheckIn(string szDomain)
    {
        if( szDomain == DOMAIN1 || szDomain == DOMAIN2)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
