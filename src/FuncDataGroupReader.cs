using System.Collections;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads the function table (func_txtpkg): the Thrift-encoded FuncDataGroupArray, and the lookup by
/// function group id that DataLoader.GetFuncDataGroup uses.
/// </summary>
public class FuncDataGroupReader
{
	public static FuncDataGroupArray ParseFuncDataGroup(Stream stream)
	{
		byte[] bytes = new byte[stream.Length];
		stream.Read(bytes, 0, (int)stream.Length);
		stream.Close();
		FuncDataGroupArray array = new FuncDataGroupArray();
		IxbeLix.ClientThriftSerialize.DeSerialize(array, bytes);
		return array;
	}

	public static void Array2Hash(FuncDataGroupArray vInput, ref Hashtable mapInput)
	{
		if (mapInput == null)
		{
			mapInput = new Hashtable();
		}
		if (vInput == null || vInput.VFuncDataGroup == null)
		{
			return;
		}
		foreach (KeyValuePair<int, FuncDataGroup> group in vInput.VFuncDataGroup)
		{
			mapInput[group.Key] = group.Value;
		}
	}
}
