using System.Collections;

/// <summary>
/// Builds the activity resource lookups after the table is decoded. The table carries no rows the
/// client reads, so both lookups are emptied and stay empty.
/// </summary>
public class ActivityResourceReader
{
	public static void Array2Hash(ActivityResourceArray vInput, ref Hashtable mapInput, ref Hashtable mapInput1)
	{
		if (mapInput == null)
		{
			mapInput = new Hashtable();
		}
		if (mapInput1 == null)
		{
			mapInput1 = new Hashtable();
		}
		mapInput.Clear();
		mapInput1.Clear();
	}
}
