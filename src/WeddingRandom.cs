/*
 * Small repeatable number generator whose output becomes the next seed.
 */
#region using


#endregion

public class WeddingRandom
{
    public int seed;

    #region Constructor & Deconstructor

    public WeddingRandom(int seed)
    {
        this.seed = seed;
    }

    #endregion

    #region Function

    public int NextInt(int max)
    {
        if (max == 0)
        {
            return 0;
        }

        // Abs covers negative seeds, since % keeps the dividend's sign; for example seed 5 and max
        // 10 give (105+3)%10 = 8.
        int random = UnityEngine.Mathf.Abs((seed*21 + 3)%max);
        seed = random;

        return random;
    }

    #endregion
}
