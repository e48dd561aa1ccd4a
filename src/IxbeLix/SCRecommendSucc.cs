/*
 * Decodes a message with a PlayerBaseInfo struct under field ID 1 and a string under field ID 2
 * from a Thrift protocol stream. Read walks the fields until the Stop marker and assigns each
 * recognized one through its property setter, so the matching __isset flag records which fields
 * arrived. Unknown IDs, and fields whose wire type does not match the one expected for their ID,
 * are skipped so the stream moves on to the next field.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRecommendSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRecommendSucc()
		{
		}

		private PlayerBaseInfo _myRecommender;
		private string _targetCode;
		public PlayerBaseInfo MyRecommender
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._myRecommender;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.myRecommender = true;
				this._myRecommender = value;
			}
		}
		public string TargetCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._targetCode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.targetCode = true;
				this._targetCode = value;
			}
		}
		/// <summary>
		/// Flags are raised only by the property setters, so a field that never arrived leaves its
		/// flag false; this is how a null or default value is told apart from one that was sent.
		/// </summary>
		public SCRecommendSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool myRecommender;
			public bool targetCode;
		}


		/// <summary>
		/// Nothing is reset before reading, so values set before this call stay in place when the
		/// stream omits their fields.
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh PlayerBaseInfo is created on every read and fills itself from
						// the same protocol before the loop moves on.
						this.MyRecommender = new PlayerBaseInfo();
						this.MyRecommender.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.TargetCode = iprot.ReadString();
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
				// This call runs for every field, whether it was read or skipped.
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
