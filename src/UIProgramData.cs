/*
 * Serializable inspector data describing a UI class. It holds the class name, its parent and
 * inherited class names, an icon variable name, and whether it is virtual. It also lists the
 * components exported under chosen variable names and the existing classes used, with their
 * variable name pairs.
 */
using UnityEngine;


[System.Serializable]
public class UIExportData{

    public MonoBehaviour UIComponent;
    public string VariableName;
}

[System.Serializable]
public class UIClassVariableName{

    public string ClassVariableName;
    public string UIVariableName;
}

[System.Serializable]
public class UIUsingClass{
    public string ExistsClassName;
    public string VariableName;
    public bool CreateList;
    public UIClassVariableName[] ClassVariableNames; 
}

[AddComponentMenu("UIExpand/UIProgram Data")]
public class UIProgramData : MonoBehaviour {

    public string CreateClassName;

    public string ParentClassName;
    public string InheritClassName;

    public string IconVariableName;

    public bool VirtualClass;

    [SerializeField]
    public UIExportData[] ExportData;

    [SerializeField]
    public UIUsingClass[] UsingClass;
}
