/*
 * Refresh mode; Auto is zero, so it is the default value.
 */
namespace IxbeLix
{
    public enum RefreshType 
    {
        Auto = 0,       
        Force = 1,
    }
}
