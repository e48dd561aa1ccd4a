/*
 * Decodes a Thrift struct carrying a 64-bit id in field 1, kept in MusiceInstanceId, and a 32-bit
 * count in field 2, kept in TopNum. Read matches each field by ID and wire type, stores matches
 * through the setters so their Isset flags turn on, and skips everything else. Fields can arrive
 * in any order. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTopGroundMusic : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTopGroundMusic()
		{
		}

		/// <summary>
		/// It holds 0 until field 1 is read. The musiceInstanceId flag separates an absent value
		/// from a received 0.
		/// </summary>
		private long _musiceInstanceId;
		private int _topNum;
		public long MusiceInstanceId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._musiceInstanceId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Every assignment sets the flag, including one that stores 0.
				this.__isset.musiceInstanceId = true;
				this._musiceInstanceId = value;
			}
		}
		public int TopNum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._topNum;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.topNum = true;
				this._topNum = value;
			}
		}
		public SCTopGroundMusic.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool musiceInstanceId;
			public bool topNum;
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
					// Field 1 must be I64. A field 1 sent as I32 is skipped rather than widened,
					// so the property keeps its old value.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.MusiceInstanceId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Field 2 accepts only I32. Any other encoding is skipped, and TopNum stays 0
					// with its flag false on a new instance.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TopNum = iprot.ReadI32();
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
