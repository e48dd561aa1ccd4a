/*
 * Carries one character's cheer outcome and serializes it through a Thrift protocol: a 64-bit
 * character id, a cheer value and a one-byte pass status. Setters raise the matching __isset flag,
 * and Write emits only flagged fields in ID order 1 to 3, followed by a stop marker. Read assigns
 * through the setters, so presence survives a round trip, and it skips unknown or mistyped fields.
 */
namespace IxbeLix
{
	using System;
	using System.Text;
	using Thrift;
	using Thrift.Collections;
	using System.Runtime.CompilerServices;
	using Thrift.Protocol;
	using Thrift.Transport;
	[Serializable]
	public class DanceCheerValResult : TBase
	{
		private long _charId;
		private int _cheerVal;
		/// <summary>
		/// Held as a C# byte, so the value ranges from 0 to 255.
		/// </summary>
		private byte _passStatus;
		/// <summary>
		/// Presence flags default to false, so an untouched field, even one holding 0, is left out
		/// of Write.
		/// </summary>
		public DanceCheerValResult.Isset __isset;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DanceCheerValResult()
		{
		}

		public long CharId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._charId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public int CheerVal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._cheerVal;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cheerVal = true;
				this._cheerVal = value;
			}
		}

		public byte PassStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._passStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.passStatus = true;
				this._passStatus = value;
			}
		}

		/// <summary>
		/// Fields missing from the input keep their previous values and flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					// CharId is accepted only as I64. The same ID sent with any other type is
					// skipped, leaving CharId and its flag unchanged.
					if (field.Type == TType.I64)
					{
						this.CharId = iprot.ReadI64();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32)
					{
						this.CheerVal = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.Byte)
					{
						this.PassStatus = iprot.ReadByte();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				// Unknown IDs are skipped whole so that extra fields do not stop the parse.
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
				}
				// Called after every field, skipped or not, to keep the protocol's field framing
				// in step.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// With all flags false, only the struct framing and the stop marker are written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("DanceCheerValResult");
			oprot.WriteStructBegin(struc);
			TField field = default(TField);
			if (this.__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.CharId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.cheerVal)
			{
				field.Name = "cheerVal";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.CheerVal);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.passStatus)
			{
				field.Name = "passStatus";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(this.PassStatus);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Shows raw values regardless of flags, so a field never assigned prints as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder("DanceCheerValResult(");
			stringBuilder.Append("CharId: ");
			stringBuilder.Append(this.CharId);
			stringBuilder.Append(",CheerVal: ");
			stringBuilder.Append(this.CheerVal);
			stringBuilder.Append(",PassStatus: ");
			stringBuilder.Append(this.PassStatus);
			stringBuilder.Append(")");
			return stringBuilder.ToString();
		}

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool cheerVal;
			public bool passStatus;
		}
	}
}
