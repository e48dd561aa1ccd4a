/*
 * Deserializes a BaseCfg from an XML stream via XmlObjDeserializer.
 */
using System.IO;
using System.Runtime.CompilerServices;

public class BaseCfgReader
{
    [MethodImpl(MethodImplOptions.NoInlining)]
	public static BaseCfg ParseBaseCfg(Stream stream)
	{
		return XmlObjDeserializer.DeserialObj<BaseCfg>(stream);
	}
}
