namespace IxbeLix
{
	/// <summary>
	/// Page sizes and rank lengths for list screens. The static constructor assigns them before
	/// first use, but they are not readonly, so other code may change them at runtime.
	/// </summary>
	public class Constants
	{
		public static int PAGE_SIZE_MALL_ITEM;
        public static int PAGE_SIZE_DANCE_ROOM;
        public static int PAGE_SIZE_SPRING_GROUND_ROOM;
        public static int PAGE_SIZE_GUILD_INFO;
        public static int PAGE_SIZE_WEDDING_NOTICE;
        public static int PAGE_SIZE_WEDDING_ROOM;
        public static int PAGE_SIZE_ONEMONEY_WIN_DETAIL;

        public static int GUILD_TASK_MEMBER_CONTRIB_RANK;
        public static int PAGE_SIZE_FB_RANK;
        public static int PAGE_FB_FRIEND_DIFF_LIST;

        // Bag sizes and unlock price until the player's bag info and the base config arrive
        // (ClientNetwork sets them from the server's MaxBagCount, BagCount and Pkg.UnlockCost).
        public static int MAX_CELLS;
        public static int BEFORE_AVTE_CELLS;
        public static int Unlock_Cells_Gold;

        // Milliseconds to seconds.
        public static float MSToS;

        static Constants()
        {
            PAGE_SIZE_MALL_ITEM = 6;
            PAGE_SIZE_DANCE_ROOM = 5;
            PAGE_SIZE_SPRING_GROUND_ROOM = 5;
            PAGE_SIZE_GUILD_INFO = 5;

            PAGE_SIZE_WEDDING_NOTICE = 7;
            PAGE_SIZE_WEDDING_ROOM = 5;

            PAGE_SIZE_ONEMONEY_WIN_DETAIL = 7;

            GUILD_TASK_MEMBER_CONTRIB_RANK = 3;

            PAGE_SIZE_FB_RANK = 4;

            PAGE_FB_FRIEND_DIFF_LIST = 4;

            MAX_CELLS = 0;
            BEFORE_AVTE_CELLS = 0;
            Unlock_Cells_Gold = 0;

            MSToS = 0.001f;
        }
	}
}
