/*
 * Turns a stream into a BadWordArray by handing it to XmlObjDeserializer.DeserialObj.
 */
using System.IO;
using System.Runtime.CompilerServices;

public class BadWordReader
{

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static BadWordArray ParseBadWord(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<BadWordArray>(stream);
    }
}
