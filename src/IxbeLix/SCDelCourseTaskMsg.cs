/*
 * Decodes a Thrift struct that holds one 32-bit integer, field 1, into CourseId. Read accepts
 * field 1 only as I32 and stores it through the setter, which raises __isset.courseId. All other
 * fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDelCourseTaskMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDelCourseTaskMsg()
		{
		}

		private int _courseId;
		public int CourseId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._courseId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.courseId = true;
				this._courseId = value;
			}
		}
		/// <summary>
		/// CourseId defaults to 0, so __isset.courseId is the only way to see whether a value was
		/// actually received.
		/// </summary>
		public SCDelCourseTaskMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool courseId;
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
						// A second field 1 overwrites the first: 3 then 8 leaves CourseId at 8,
						// and the flag stays true.
						this.CourseId = iprot.ReadI32();
					}
					else
					{
						// A field 1 with another wire type is discarded by that type, and CourseId
						// keeps its previous value.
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
