using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
	public class CSMessageHelper
	{
		private static Dictionary<System.Type, short> MSG_TYPE_DICT = new Dictionary<System.Type, short>();
		
		private static CSMessageHelper INSTANCE = new CSMessageHelper();
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static short getMessageType(System.Type msg) {
			return MSG_TYPE_DICT[msg];
		}
	}
}
