/*
 * Holds a list of Notification structs decoded from a Thrift stream. Read loops over field headers
 * until Stop, fills NotificationList from field 1 when it arrives as a list, and skips everything
 * else. Each element is built by Notification.Read on the same protocol, so the stream advances
 * one element at a time.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCNotificationListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCNotificationListMsg()
		{
		}

		private System.Collections.Generic.List<Notification> _notificationList;
		public System.Collections.Generic.List<Notification> NotificationList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._notificationList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Setting the property, even to null, marks the field as present; Read goes
				// through this setter, so the flag tracks what arrived.
				this.__isset.notificationList = true;
				this._notificationList = value;
			}
		}
		public SCNotificationListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool notificationList;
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
						// A fresh list replaces any earlier one, so if field 1 appears twice the
						// second list wins; a count of zero still leaves an empty, non-null list
						// with the flag set.
						this.NotificationList = new System.Collections.Generic.List<Notification>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							Notification _elem0;
							_elem0 = new Notification();
							_elem0.Read(iprot);
							this.NotificationList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// Field 1 with another wire type is consumed and ignored, leaving
						// NotificationList and its flag as they were.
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
