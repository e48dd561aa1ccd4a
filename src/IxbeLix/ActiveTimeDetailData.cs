/*
 * Carries a string, a nested PrizeInfo struct and an integer through a Thrift protocol as fields 1
 * to 3. Setters mark __isset flags, and Read fills fields through them, building a fresh PrizeInfo
 * and handing the same protocol to its Read. Write emits only flagged fields; the string and the
 * struct also need a non-null value. The nested struct is written between this struct's field
 * header and field end.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class ActiveTimeDetailData : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ActiveTimeDetailData()
		{
		}

		private string _activityScene;
		private PrizeInfo _prizeInfo;
		private int _activiyId;
		public string ActivityScene
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activityScene;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activityScene = true;
				this._activityScene = value;
			}
		}
		public PrizeInfo PrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeInfo = true;
				this._prizeInfo = value;
			}
		}
		public int ActiviyId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activiyId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activiyId = true;
				this._activiyId = value;
			}
		}
		/// <summary>
		/// Presence flags. A property set to null still turns its flag on, so Write checks the
		/// value as well.
		/// </summary>
		public ActiveTimeDetailData.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool activityScene;
			public bool prizeInfo;
			public bool activiyId;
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
						this.ActivityScene = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new PrizeInfo replaces any previous one rather than being merged. It
						// is assigned before reading, so if its Read throws, the partly filled
						// object stays in PrizeInfo.
						this.PrizeInfo = new PrizeInfo();
						this.PrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ActiviyId = iprot.ReadI32();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ActiveTimeDetailData");
			oprot.WriteStructBegin(struc);
			// default gives an empty header value that each block fills in before writing.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.ActivityScene != null && this.__isset.activityScene)
			{
				field.Name = "activityScene";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.ActivityScene);
				oprot.WriteFieldEnd();
			}
			// Output order is this field's header, then everything PrizeInfo.Write emits, then
			// this field's end. A reader must consume that nested struct in the same place with a
			// struct read, as Read does.
			if (this.PrizeInfo != null && this.__isset.prizeInfo)
			{
				field.Name = "prizeInfo";
				field.Type = Thrift.Protocol.TType.Struct;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				this.PrizeInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// ActiviyId is an int, so only its flag guards it; a value of 0 that was set is still
			// written.
			if (this.__isset.activiyId)
			{
				field.Name = "activiyId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.ActiviyId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
