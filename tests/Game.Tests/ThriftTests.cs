using System.Collections.Generic;
using System.Linq;
using IxbeLix;
using Xunit;

namespace Game.Tests
{
	public class ThriftTests
	{
		// A wedding room in Thrift binary encoding, written out by hand: fields 1, 2, 3, 5 and 13 of
		// WeddingRoomInfo, then a field 99 (list<i32>) that the client does not know, then stop.
		private static readonly byte[] RoomFields =
		{
			8, 0, 1, 0x00, 0x01, 0xE2, 0x40,                                  // 1 i32 RoomId = 123456
			10, 0, 2, 0x00, 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06,        // 2 i64 BridegroomId = 0x010203040506
			11, 0, 3, 0, 0, 0, 3, 0x4C, 0xC3, 0xA9,                           // 3 string BridegroomName = "Lé" (UTF-8)
			3, 0, 5, 0xC8,                                                    // 5 byte BridegroomVipLvl = 200
			6, 0, 13, 0xFF, 0xFE,                                             // 13 i16 BridegroomTagId = -2
		};
		private static readonly byte[] UnknownField =
		{
			15, 0, 99, 8, 0, 0, 0, 2, 0, 0, 0, 7, 0, 0, 0, 8,                 // 99 list<i32> [7, 8]
		};
		private static readonly byte[] Stop = { 0 };

		[Fact]
		public void WeddingRoomInfo_ReadsServerBytesSkipsUnknownFieldAndWritesTheSameBytesBack()
		{
			WeddingRoomInfo room = new WeddingRoomInfo();
			ClientThriftSerialize.DeSerialize(room, RoomFields.Concat(UnknownField).Concat(Stop).ToArray());

			Assert.Equal(123456, room.RoomId);
			Assert.Equal(0x010203040506L, room.BridegroomId);
			Assert.Equal("Lé", room.BridegroomName);
			Assert.Equal(200, room.BridegroomVipLvl);
			Assert.Equal(-2, room.BridegroomTagId);
			Assert.False(room.__isset.brideId);

			Assert.Equal(RoomFields.Concat(Stop).ToArray(), ClientThriftSerialize.Serialize(room));
		}
	

		[Fact]
		public void CSMessage_IsFramedWithLengthTypeAndThriftBody()
		{
			CSQueryGameLineInfo query = new CSQueryGameLineInfo();
			query.Version = 0x01020304;
			short type = (short)MessageType.CS_QUERY_GAME_LINE_INFO;
			byte[] expected =
			{
				0, 12, (byte)(type >> 8), (byte)type,                             // frame length 12, message type
				8, 0, 1, 0x01, 0x02, 0x03, 0x04,                                  // 1 i32 Version
				0,                                                                // stop
			};
			Assert.Equal(expected, new ThriftCSMessage(query).Encode());

			CSInGameFBFriendIdsMsg ids = new CSInGameFBFriendIdsMsg();
			ids.FbFriendIds = new Thrift.Collections.THashSet<string>();
			ids.FbFriendIds.Add("f1");
			ids.FriendIdNameMap = new Dictionary<string, string>();
			ids.FriendIdNameMap["f1"] = "Ann";
			ids.IsNewCreate = true;
			type = (short)MessageType.CS_IN_GAME_FB_FRIEND_IDS;
			expected = new byte[]
			{
				0, 45, (byte)(type >> 8), (byte)type,
				14, 0, 1, 11, 0, 0, 0, 1, 0, 0, 0, 2, 0x66, 0x31,                 // 1 set<string> {"f1"}
				13, 0, 2, 11, 11, 0, 0, 0, 1, 0, 0, 0, 2, 0x66, 0x31, 0, 0, 0, 3, 0x41, 0x6E, 0x6E, // 2 map {"f1": "Ann"}
				2, 0, 4, 1,                                                       // 4 bool IsNewCreate
				0,
			};
			Assert.Equal(expected, new ThriftCSMessage(ids).Encode());

			// The request whose MessageType member is spelled otherwise is found all the same.
			Assert.Equal((short)MessageType.CS_QUERY_RECHARGE_AND_SUGNIN_INFO,
				new ThriftCSMessage(new CSQueryRechargeAndSignInActivityInfoMsg()).GetMsgType());
		}
	}
}
