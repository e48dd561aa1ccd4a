/*
 * Decodes a map from int keys to short counts out of a Thrift struct. Read loops to the Stop
 * field. When ID 1 is a map, it builds a new Dictionary and fills it with the header's count of
 * key/value pairs, each read in order as I32 then I16. The property setter raises
 * __isset.remainCountInfo.
 */
using System.Collections.Generic;

namespace IxbeLix
{
	[global::System.Serializable]
	public class SCBuyLimitMallItemSucc : global::Thrift.Protocol.TBase
	{
		[global::System.Serializable]
		public struct Isset
		{
			public bool remainCountInfo;
		}

		/// <summary>
		/// Null until field 1 is decoded or the property is set. An empty map on the wire gives an
		/// empty dictionary with the flag true.
		/// </summary>
		private Dictionary<int, short> _remainCountInfo;

		public Isset __isset;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBuyLimitMallItemSucc()
		{
		}

		public Dictionary<int, short> RemainCountInfo
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _remainCountInfo;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.remainCountInfo = true;
				_remainCountInfo = value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				global::Thrift.Protocol.TField tField = iprot.ReadFieldBegin();
				if (tField.Type == global::Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == global::Thrift.Protocol.TType.Map)
					{
						// A fresh dictionary replaces any earlier one, so a repeated field 1 does
						// not merge entries.
						RemainCountInfo = new Dictionary<int, short>();
						global::Thrift.Protocol.TMap tMap = iprot.ReadMapBegin();
						// The loop takes its length from the map header. With Count 3 it reads
						// three I32/I16 pairs, and ReadMapEnd must follow to close the container.
						for (int i = 0; i < tMap.Count; i++)
						{
							int key = iprot.ReadI32();
							short number = iprot.ReadI16();
							// Indexer assignment lets a duplicate key overwrite. Pairs (5,2) then
							// (5,7) leave 5 mapped to 7 instead of throwing as Add would.
							RemainCountInfo[key] = number;
						}
						iprot.ReadMapEnd();
					}
					else
					{
						// A non-map type under ID 1 is skipped whole, leaving RemainCountInfo
						// unchanged.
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

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(global::Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
