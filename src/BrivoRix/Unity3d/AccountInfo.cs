using System.Collections.Generic;
using LitJson;

namespace BrivoRix.Unity3d
{
    /// <summary>
    /// An account (self, friend, rank entry) in the channel SDK's answers (the SDK is a plain
    /// stand-in). It keeps the JSON object it was read from, which the game only logs.
    /// </summary>
    public class AccountInfo
    {
        private JsonData m_Data;

        public static AccountInfo fromJsonData(JsonData data)
        {
            AccountInfo info = new AccountInfo();
            info.m_Data = data;
            return info;
        }

        /// <summary>
        /// An array gives one account per element; anything else gives an empty list.
        /// </summary>
        public static List<AccountInfo> ListFromJsonData(JsonData data)
        {
            List<AccountInfo> list = new List<AccountInfo>();
            if (null == data || data.GetJsonType() != JsonType.Array)
            {
                return list;
            }
            for (int i = 0; i < data.Count; ++i)
            {
                list.Add(fromJsonData(data[i]));
            }
            return list;
        }

        public JsonData toJsonData()
        {
            if (null == m_Data)
            {
                m_Data = new JsonData();
                m_Data.SetJsonType(JsonType.Object);
            }
            return m_Data;
        }
    }
}
