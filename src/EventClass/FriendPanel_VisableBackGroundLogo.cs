/*
 * Event payload holding a single isShow flag, with an empty constructor.
 */
using System.Runtime.CompilerServices;


namespace EventClass
{
	public class FriendPanel_VisableBackGroundLogo
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FriendPanel_VisableBackGroundLogo()
        {
        }
		public bool isShow;
	}
}
