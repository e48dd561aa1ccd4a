/*
 * Records one embedded label element: its kind, its string and object payloads, and the range of
 * text vertex indices it covers.
 */
using UnityEngine;

public struct LabelExtWidget
{
	public ELabelExtWidgetType eType;
	public string szUserData;
	public object objUserData;
	public int nFirstIndex;
	public int nLastIndex;
	public LabelExtWidget(ELabelExtWidgetType type, string data , object objData, int index1, int index2)
	{
		eType = type;
		szUserData = data;
		objUserData = objData;
		nFirstIndex = index1;
		nLastIndex = index2;
	}

	/// <summary>
	/// Returns a positive value when w2 has the larger type, so an ascending sort puts larger type
	/// values first.
	/// </summary>
	public static int CompareByType(LabelExtWidget w1, LabelExtWidget w2)
	{
		return (int)w2.eType - (int)w1.eType ;
	}
}
