/*
 * Decodes a Thrift struct holding a list of GameLineInfo structs as field 1 and a 32-bit version
 * as field 2. Read walks the field headers until Stop. It builds the list by creating each
 * GameLineInfo and handing the stream to that element's Read. Both values are stored through
 * setters that mark __isset, and any other ID is skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGameLineInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGameLineInfo()
		{
		}

		private System.Collections.Generic.List<GameLineInfo> _gameLineInfos;
		/// <summary>
		/// Arrives as a separate field that Read does not relate to the list; a message without it
		/// leaves 0 with the flag false.
		/// </summary>
		private int _version;
		public System.Collections.Generic.List<GameLineInfo> GameLineInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._gameLineInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.gameLineInfos = true;
				this._gameLineInfos = value;
			}
		}
		public int Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		public SCGameLineInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool gameLineInfos;
			public bool version;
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
						// A new list replaces any earlier one, so a repeated field 1 keeps only
						// the last list's elements rather than appending.
						this.GameLineInfos = new System.Collections.Generic.List<GameLineInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							GameLineInfo _elem0;
							_elem0 = new GameLineInfo();
							// Each nested Read consumes one element struct up to its Stop marker;
							// the loop runs exactly the header's Count times, so a count of 0
							// yields an empty, non-null list.
							_elem0.Read(iprot);
							this.GameLineInfos.Add(_elem0);
						}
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
						// Field 2 is accepted only as I32; a version sent under another type is
						// skipped and stays 0.
						this.Version = iprot.ReadI32();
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
