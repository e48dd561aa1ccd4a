/*
 * Maps each Thrift message class in the IxbeLix namespace to its short code from MessageType. The
 * private constructor fills the map once when the static INSTANCE field is initialized, and
 * getMessageType looks codes up in it.
 */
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
		
		/// <summary>
		/// This field must stay after MSG_TYPE_DICT, because static initializers run in text order
		/// and the constructor writes into that dictionary.
		/// </summary>
		private static CSMessageHelper INSTANCE = new CSMessageHelper();

		// Each CS message class goes under the MessageType member of the same name
		// (CSQueryGameLineInfoMsg -> CS_QUERY_GAME_LINE_INFO); the names compare without '_' and case.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private CSMessageHelper() {
			Dictionary<string, short> codes = new Dictionary<string, short>();
			foreach (string name in Enum.GetNames(typeof(MessageType))) {
				codes[name.Replace("_", "")] = Convert.ToInt16(Enum.Parse(typeof(MessageType), name));
			}
			// This entry is added by hand because the enum member for this request does not match
			// the class name once underscores are removed.
			codes["CSQUERYRECHARGEANDSIGNINACTIVITYINFO"] = (short)MessageType.CS_QUERY_RECHARGE_AND_SUGNIN_INFO;
			foreach (System.Type type in typeof(CSMessageHelper).Assembly.GetTypes()) {
				string name = type.Name.ToUpperInvariant();
				short code;
				if (type.Namespace == "IxbeLix" && name.StartsWith("CS") && typeof(TBase).IsAssignableFrom(type)
					&& codes.TryGetValue(name.EndsWith("MSG") ? name.Substring(0, name.Length - 3) : name, out code)) {
					MSG_TYPE_DICT[type] = code;
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static short getMessageType(System.Type msg) {
			// Throws KeyNotFoundException for any type the constructor did not register, such as a
			// class whose name matches no MessageType member.
			return MSG_TYPE_DICT[msg];
		}
	}
}
