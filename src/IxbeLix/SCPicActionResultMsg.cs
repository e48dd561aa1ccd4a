/*
 * Decodes a string Pic (field 1) and a PicAction value (field 2) from a Thrift stream. Read
 * matches each field by ID and expected wire type, reads the string directly and turns the I32
 * into the enum by a cast, skipping anything else until Stop.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCPicActionResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCPicActionResultMsg()
		{
		}

		private string _pic;
		/// <summary>
		/// Holds the zero-valued PicAction until field 2 arrives.
		/// </summary>
		private PicAction _action;
		public string Pic
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._pic;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Flags Pic as present even when the assigned string is null.
				this.__isset.pic = true;
				this._pic = value;
			}
		}
		public PicAction Action
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._action;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.action = true;
				this._action = value;
			}
		}
		public SCPicActionResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool pic;
			public bool action;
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
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// A second field 1 replaces the first string; only the last one read is
						// kept.
						this.Pic = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast does no range check, so an int that names no PicAction member
						// is stored unchanged rather than rejected, and the flag is still set.
						this.Action = (PicAction)iprot.ReadI32();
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
