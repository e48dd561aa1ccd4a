/*
 * Deserializes a Thrift struct containing a nested ChapterStarsInfo (id 1) and two I32 counters,
 * DayBuyTimes (id 2) and LeftTourTimes (id 3). Read loops until Stop. For id 1 it creates a
 * ChapterStarsInfo, calls its Read on the same protocol, and then closes the outer field. Each
 * setter records presence in __isset.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateTourProp : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateTourProp()
		{
		}

		/// <summary>
		/// Stays null until field 1 is read as a Struct, so check __isset.chapterStars or test for
		/// null before dereferencing.
		/// </summary>
		private ChapterStarsInfo _chapterStars;
		private int _dayBuyTimes;
		private int _leftTourTimes;
		public ChapterStarsInfo ChapterStars
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._chapterStars;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.chapterStars = true;
				this._chapterStars = value;
			}
		}
		public int DayBuyTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._dayBuyTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.dayBuyTimes = true;
				this._dayBuyTimes = value;
			}
		}
		public int LeftTourTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leftTourTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leftTourTimes = true;
				this._leftTourTimes = value;
			}
		}
		public SCUpdateTourProp.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool chapterStars;
			public bool dayBuyTimes;
			public bool leftTourTimes;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The setter marks the field present before the nested Read runs, so the
						// flag is already true while the new object is being filled; a repeated id
						// 1 replaces the previous object.
						this.ChapterStars = new ChapterStarsInfo();
						// Passes the same iprot, so the nested object reads from the current
						// stream position.
						this.ChapterStars.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// The counters arrive as I32; a field with a mismatched type is skipped and
					// the counter keeps its previous value.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.DayBuyTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.LeftTourTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown ids are skipped by their type.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			// Ends the outer struct only after its Stop, which comes after any nested struct's own
			// fields.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
