using UnityEngine;

/// <summary>
/// 对象的详细描述
/// </summary>
[System.Serializable]
public class PersonInfo
{
    public string name;
    /// <summary>
    /// Only the bool is stored, so there are exactly two values.
    /// </summary>
    public bool sex;//true男 false 女
    public Color color;
    public GameObject model;
    public string tempName;
}
