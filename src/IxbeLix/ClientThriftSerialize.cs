using System;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
	/// <summary>
	/// Turns a Thrift table or message into its binary encoding and back, for the data tables, the
	/// saved login records and the local caches.
	/// </summary>
	public class ClientThriftSerialize
	{
		/// <summary>
		/// Fills the given object from the bytes; fields that the bytes do not hold keep their values.
		/// </summary>
		public static void DeSerialize(TBase msg, byte[] bytes)
		{
			msg.Read(new TBinaryProtocol(new TMemoryBuffer(bytes)));
		}

		public static byte[] Serialize<T>(T msg) where T : TBase
		{
			TMemoryBuffer buffer = new TMemoryBuffer();
			msg.Write(new TBinaryProtocol(buffer));
			return buffer.GetBuffer();
		}

		/// <summary>
		/// Copies the fields that src writes into dest by encoding src and decoding the bytes into dest.
		/// </summary>
		public static void CopyClass(TBase src, TBase dest)
		{
			DeSerialize(dest, Serialize(src));
		}
	}
}
