/// <summary>
/// Lazily created shared instance of T for the plain managers that derive from Sington&lt;T&gt;.
/// </summary>
public class Sington<T> where T : class, new()
{
    private static T s_Instance = null;

    public static T Instance
    {
        get
        {
            if (null == s_Instance)
            {
                s_Instance = new T();
            }
            return s_Instance;
        }
    }
}
