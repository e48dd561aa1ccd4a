/*
 * Decodes a Thrift struct with a list of LoversGame structs (field 1), two 32-bit timing values
 * (fields 2 and 4) and a list of 32-bit ints (field 3). Read loops over field headers until the
 * stop marker. For a list field it creates a new list, reads the element count from the list
 * header and then reads that many elements. Each LoversGame element fills itself from the same
 * protocol. Fields with unexpected IDs or wire types are skipped whole, and every property setter
 * raises its __isset flag.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLoversModeInitMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLoversModeInitMsg()
		{
		}

		private System.Collections.Generic.List<LoversGame> _gameList;
		private int _inputSyncSendMsgTime;
		private System.Collections.Generic.List<int> _randomDanceStep;
		private int _touchHeartSendMsgTime;
		public System.Collections.Generic.List<LoversGame> GameList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._gameList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.gameList = true;
				this._gameList = value;
			}
		}
		public int InputSyncSendMsgTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._inputSyncSendMsgTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.inputSyncSendMsgTime = true;
				this._inputSyncSendMsgTime = value;
			}
		}
		public System.Collections.Generic.List<int> RandomDanceStep
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._randomDanceStep;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.randomDanceStep = true;
				this._randomDanceStep = value;
			}
		}
		public int TouchHeartSendMsgTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._touchHeartSendMsgTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.touchHeartSendMsgTime = true;
				this._touchHeartSendMsgTime = value;
			}
		}
		/// <summary>
		/// Presence flags, one per property. They are false on a new instance, and Read never
		/// resets them.
		/// </summary>
		public SCLoversModeInitMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool gameList;
			public bool inputSyncSendMsgTime;
			public bool randomDanceStep;
			public bool touchHeartSendMsgTime;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is created before its header is read, so a received list always
						// replaces any previous one and is non-null. A count of 0 gives an empty
						// list.
						this.GameList = new System.Collections.Generic.List<LoversGame>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// For a header count of 2, two LoversGame objects are created, each reads
						// one struct, and they are added in stream order.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							LoversGame _elem0;
							_elem0 = new LoversGame();
							_elem0.Read(iprot);
							this.GameList.Add(_elem0);
						}
						// Closes the list header. It must follow the last element so that the next
						// field header is read from the right place.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.InputSyncSendMsgTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.RandomDanceStep = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							int _elem1;
							// Elements are read as 32-bit ints, so a count of 4 means four ReadI32
							// calls and four entries.
							_elem1 = iprot.ReadI32();
							this.RandomDanceStep.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					// TouchHeartSendMsgTime is read only from an I32 field. Any other type is
					// skipped, leaving the value 0 on a fresh instance with its flag false.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TouchHeartSendMsgTime = iprot.ReadI32();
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
