using System;

/// <summary>
/// Names the MonoToScript function that a UI method answers, e.g. "GUIGameMain.OnShop".
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public class MonoToScriptFunAttribute : Attribute
{
    public string FunctionName;

    public MonoToScriptFunAttribute(string szFunctionName)
    {
        FunctionName = szFunctionName;
    }
}
