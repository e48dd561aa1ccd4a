/*
 * Pairs a chapter ID with a star count, both 32-bit integers, and encodes them as a Thrift struct
 * with field IDs 1 and 2. Setters raise the matching __isset flag, and Read fills fields through
 * those setters. Write emits only flagged fields, so an unset count is left out rather than
 * written as 0.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class ChapterStarsInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ChapterStarsInfo()
		{
		}

		private int _chapterId;
		private int _stars;
		public int ChapterId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._chapterId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.chapterId = true;
				this._chapterId = value;
			}
		}
		public int Stars
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stars;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.stars = true;
				this._stars = value;
			}
		}
		/// <summary>
		/// Both flags start false; Read sets one only when its field arrives with type I32.
		/// </summary>
		public ChapterStarsInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool chapterId;
			public bool stars;
		}

		/// <summary>
		/// Loops until the stop marker; a field with another ID or a non-I32 type is skipped, and
		/// fields not in the input keep their earlier values.
		/// </summary>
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ChapterId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Stars = iprot.ReadI32();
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

		/// <summary>
		/// Writes chapterId, then stars, each only when flagged, then the stop marker; a flagged
		/// value of 0 is still written.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ChapterStarsInfo");
			oprot.WriteStructBegin(struc);
			// One field header is reused for both blocks, and each block resets name, type and ID.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.chapterId)
			{
				field.Name = "chapterId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ChapterId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.stars)
			{
				field.Name = "stars";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.Stars);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
