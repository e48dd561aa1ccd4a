/*
 * Reads a ClientCfg from a stream through XmlObjDeserializer, not through its Thrift Read method.
 */
using System.IO;
using System.Xml.XPath;
using System.Xml.Serialization;

public class ClientCfgReader 
{
    //从文件中读取
    public static ClientCfg ParseClientCfg(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<ClientCfg>(stream);
    }
}
