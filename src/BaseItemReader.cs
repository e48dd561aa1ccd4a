/*
 * Loads a BaseItemArray from an XML stream and indexes its items by NId in a hashtable the caller
 * supplies, keeping the first item when an NId repeats.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class BaseItemReader 
{
    public static BaseItemArray ParseBaseItem(Stream stream)
    {
        return XmlObjDeserializer.DeserialObj<BaseItemArray>(stream);
    }

    public static void Array2Hash(BaseItemArray vBaseItem, ref Hashtable mapBaseItem)
    {
        foreach (BaseItem item in vBaseItem.VBaseItem)
        {
            if (!mapBaseItem.Contains(item.NId))
            {            
                mapBaseItem.Add(item.NId, item);
            }
        }
    }
}
