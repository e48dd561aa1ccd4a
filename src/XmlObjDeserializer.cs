/*
 * Builds an object of type T from an XML stream with a fresh XmlSerializer, and each reader above
 * goes through it.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;
 
public class XmlObjDeserializer {
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static T DeserialObj<T>( Stream stream ) {
		XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
		XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
		// DTD declarations are ignored rather than processed, and with a null resolver no external
		// resources are fetched.
		xmlReaderSettings.DtdProcessing = DtdProcessing.Ignore;
		xmlReaderSettings.XmlResolver = null;
		object obj = null;
		try {
			// CloseInput stays at its default of false, so disposing the reader leaves the
			// caller's stream open.
			using(XmlReader xmlReader = XmlReader.Create(stream, xmlReaderSettings)) {
				obj = xmlSerializer.Deserialize(xmlReader);
			}
		}
		catch(Exception ex) {
			// Any failure resurfaces as a plain Exception whose message is the original
			// exception's full text, including its type and stack trace.
			throw new Exception(ex.ToString());
		}
		return (T)obj;
	}
}
