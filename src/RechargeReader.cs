/*
 * Deserializes a RechargeArray from XML and indexes its entries by product id in a caller-supplied
 * Hashtable.
 */
using UnityEngine;
using System.IO;            //FileStream
using System.Xml.Serialization;
using Thrift.Protocol;
using System.Collections;
using DataTable;

public class RechargeReader
{

    public static RechargeArray ParseRecharge(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<RechargeArray>(stream);
    }

    public static void Array2Hash(RechargeArray vRecharge, ref Hashtable mapRecharge)
    {
        foreach (Recharge recharge in vRecharge.VRecharge)
        {
            // Hashtable.Add throws on a duplicate or null product id, which stops the copy part
            // way through.
            mapRecharge.Add(recharge.SzProductId, recharge);
        }
    }
}
