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
        }
	}
}
