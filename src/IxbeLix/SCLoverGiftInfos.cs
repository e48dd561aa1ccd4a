/*
 * Decodes a Thrift message pairing a 64-bit LoverId (field 1) with a list of FriendShipLvlPrize
 * entries (field 2). Read consumes field headers until Stop and hands each list element its own
 * Read call on the same protocol, so nested structs are consumed in sequence. Each received field
 * is marked in __isset through the property setters.
 */
using System.Collections.Generic;


namespace IxbeLix
{
	[System.Serializable]
	public class SCLoverGiftInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLoverGiftInfos()
		{
		}

		private long _loverId;
		private List<FriendShipLvlPrize> _LvlPrizes;
		public long LoverId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._loverId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.loverId = true;
				this._loverId = value;
			}
		}
		public List<FriendShipLvlPrize> LvlPrizes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._LvlPrizes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.LvlPrizes = true;
				this._LvlPrizes = value;
			}
		}
		/// <summary>
		/// The flag for the list is named LvlPrizes, matching the property's capitalisation rather
		/// than the camel case of loverId, so code that checks the flags must use these exact
		/// names.
		/// </summary>
		public SCLoverGiftInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool loverId;
			public bool LvlPrizes;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					// Field 1 is read only when typed I64. Any other type is skipped, so LoverId
					// keeps 0 and its flag stays false.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.LoverId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is rebuilt from scratch: its length comes from the list header,
						// each element reads itself from the stream in order, and ReadListEnd must
						// follow the last element. A header count of 0 yields an empty list that
						// is still marked as set.
						this.LvlPrizes = new List<FriendShipLvlPrize>();
						Thrift.Protocol.TList tList = iprot.ReadListBegin();
						for (int i = 0; i < tList.Count; i++)
						{
							FriendShipLvlPrize friendShipLvlPrize = new FriendShipLvlPrize();
							friendShipLvlPrize = new FriendShipLvlPrize();
							friendShipLvlPrize.Read(iprot);
							this.LvlPrizes.Add(friendShipLvlPrize);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
