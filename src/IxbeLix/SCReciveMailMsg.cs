/*
 * Decodes a Thrift struct carrying a list of Mail records and two 32-bit counters. Read loops over
 * field headers until the stop marker and builds Mails element by element for field 1. It reads
 * fields 2 and 3 as integers and skips any field with an unknown ID or an unexpected type. Every
 * setter records presence in __isset.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCReciveMailMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCReciveMailMsg()
		{
		}

		private System.Collections.Generic.List<Mail> _mails;
		private int _totalMailNumber;
		private int _unReadNumber;
		public System.Collections.Generic.List<Mail> Mails
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mails;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mails = true;
				this._mails = value;
			}
		}
		/// <summary>
		/// TotalMailNumber and UnReadNumber are taken as sent. Read checks neither against
		/// Mails.Count nor against each other.
		/// </summary>
		public int TotalMailNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalMailNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalMailNumber = true;
				this._totalMailNumber = value;
			}
		}
		public int UnReadNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._unReadNumber;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.unReadNumber = true;
				this._unReadNumber = value;
			}
		}
		/// <summary>
		/// Presence flags stay false for any field that never arrived with its expected type.
		/// </summary>
		public SCReciveMailMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool mails;
			public bool totalMailNumber;
			public bool unReadNumber;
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
						// Mails is replaced by a fresh list before any element is read. A
						// zero-length list therefore gives an empty, non-null list marked present,
						// and a second field 1 discards the first list.
						this.Mails = new System.Collections.Generic.List<Mail>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The count in the list header decides how many Mail structs are read. For
						// example, a count of 2 calls Mail.Read twice, and each call consumes one
						// nested struct.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							Mail _elem0;
							_elem0 = new Mail();
							_elem0.Read(iprot);
							this.Mails.Add(_elem0);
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
						this.TotalMailNumber = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.UnReadNumber = iprot.ReadI32();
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
