/*
 * Score text per rank slot, for rank filling and reports.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;


public partial class GUIPlayStat : GUIBase
{
	private Dictionary<int,string> m_scoreDic = new Dictionary<int, string>();
}
