/*
 * Holds a chapter id and a list of TourChapterRaidInfo entries decoded from a Thrift struct. Read
 * walks the incoming fields until the Stop marker, sends field ID 1 (I32) to ChapterId and ID 2
 * (List) into a new list whose elements each decode themselves, and skips anything else. Every
 * setter also raises the matching __isset flag, so after Read the flags tell which fields actually
 * arrived. Write puts nothing on the protocol and only logs an error through ClientLog.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateTourRaidMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateTourRaidMsg()
		{
		}

		private int _chapterId;
		private System.Collections.Generic.List<TourChapterRaidInfo> _updateActiveRaidInfos;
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
		public System.Collections.Generic.List<TourChapterRaidInfo> UpdateActiveRaidInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._updateActiveRaidInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.updateActiveRaidInfos = true;
				this._updateActiveRaidInfos = value;
			}
		}
		/// <summary>
		/// Only the property setters raise these flags, and Read never clears them. A value left at
		/// its default (0 or null) with its flag false therefore means the field never arrived.
		/// Assigning null through the setter still marks the field as set.
		/// </summary>
		public SCUpdateTourRaidMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool chapterId;
			public bool updateActiveRaidInfos;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list replaces any earlier one, so if ID 2 appears twice only the
						// last list survives. A wire count of 0 leaves an empty, non-null list
						// with its flag set.
						this.UpdateActiveRaidInfos = new System.Collections.Generic.List<TourChapterRaidInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							TourChapterRaidInfo _elem0;
							_elem0 = new TourChapterRaidInfo();
							_elem0.Read(iprot);
							this.UpdateActiveRaidInfos.Add(_elem0);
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
