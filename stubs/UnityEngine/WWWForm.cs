// Part of the stand-in for the Unity engine: form fields posted by WWW, encoded as Unity does
// (url-encoded, or multipart when it holds binary data).
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace UnityEngine
{
	public sealed class WWWForm
	{
		sealed class Field
		{
			public string name;
			public byte[] data;
			public string fileName;
			public string mimeType;
		}

		readonly List<Field> m_Fields = new List<Field>();
		readonly string m_Boundary = "standin" + System.Guid.NewGuid().ToString("N");
		bool m_Multipart;

		public void AddField(string fieldName, string value)
		{
			m_Fields.Add(new Field { name = fieldName, data = Encoding.UTF8.GetBytes(value ?? ""), mimeType = "text/plain; charset=\"utf-8\"" });
		}

		public void AddField(string fieldName, int i)
		{
			AddField(fieldName, i.ToString());
		}

		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			m_Multipart = true;
			// A null fileName stays null, so the part carries no filename, and a null mimeType
			// becomes octet-stream without checking the bytes. Unity's WWWForm names the file
			// after the field (.png or .dat) and gives PNG data the image/png type.
			m_Fields.Add(new Field { name = fieldName, data = contents, fileName = fileName, mimeType = mimeType ?? "application/octet-stream" });
		}

		public Dictionary<string, string> headers
		{
			get
			{
				Dictionary<string, string> h = new Dictionary<string, string>();
				h["Content-Type"] = m_Multipart ? "multipart/form-data; boundary=\"" + m_Boundary + "\"" : "application/x-www-form-urlencoded";
				return h;
			}
		}

		public byte[] data
		{
			get
			{
				MemoryStream ms = new MemoryStream();
				if (!m_Multipart)
				{
					for (int i = 0; i < m_Fields.Count; i++)
					{
						string part = (i > 0 ? "&" : "") + WebUtility.UrlEncode(m_Fields[i].name) + "=" + WebUtility.UrlEncode(Encoding.UTF8.GetString(m_Fields[i].data));
						byte[] b = Encoding.ASCII.GetBytes(part);
						ms.Write(b, 0, b.Length);
					}
					return ms.ToArray();
				}
				foreach (Field f in m_Fields)
				{
					StringBuilder head = new StringBuilder();
					head.Append("--").Append(m_Boundary).Append("\r\n");
					head.Append("Content-Type: ").Append(f.mimeType).Append("\r\n");
					head.Append("Content-disposition: form-data; name=\"").Append(f.name).Append('"');
					if (f.fileName != null)
						head.Append("; filename=\"").Append(f.fileName).Append('"');
					head.Append("\r\n\r\n");
					byte[] hb = Encoding.UTF8.GetBytes(head.ToString());
					ms.Write(hb, 0, hb.Length);
					ms.Write(f.data, 0, f.data.Length);
					ms.Write(new byte[] { 13, 10 }, 0, 2);
				}
				byte[] tail = Encoding.ASCII.GetBytes("--" + m_Boundary + "--\r\n");
				ms.Write(tail, 0, tail.Length);
				return ms.ToArray();
			}
		}
	}
}
