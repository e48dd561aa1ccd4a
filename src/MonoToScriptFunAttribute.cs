/*
 * Binds attributed methods to MonoToScript by name through reflection. Registration tries each
 * marked method against two delegate shapes, MonoCallFunction first and MonoCallFunction1 second,
 * and binds the chosen one to the given instance. Unregistration removes entries by name alone.
 * Both methods scan the same method set of the same object type, so each name registered for an
 * object is removed again.
 */
using System;
using System.Reflection;

/// <summary>
/// Names the MonoToScript function that a UI method answers, e.g. "GUIGameMain.OnShop".
/// RegisterFunctions registers every method of a screen that carries it with MonoToScript when the
/// screen is set up, UnregisterFunctions removes them when it is destroyed.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public class MonoToScriptFunAttribute : Attribute
{
    /// <summary>
    /// Only instance methods, public or not, are scanned, so a static method carrying the attribute
    /// is never registered.
    /// </summary>
    private const BindingFlags METHOD_FLAGS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public string FunctionName;

    public MonoToScriptFunAttribute(string szFunctionName)
    {
        FunctionName = szFunctionName;
    }

    public static void RegisterFunctions(object target)
    {
        MethodInfo[] methods = target.GetType().GetMethods(METHOD_FLAGS);
        for (int i = 0; i < methods.Length; i++)
        {
            MonoToScriptFunAttribute attr = (MonoToScriptFunAttribute)GetCustomAttribute(methods[i], typeof(MonoToScriptFunAttribute));
            if (null == attr)
            {
                continue;
            }
            // Passing false makes CreateDelegate return null instead of throwing on a signature
            // mismatch, and that null is what leads to the second delegate type being tried.
            Delegate fun = Delegate.CreateDelegate(typeof(MonoToScript.MonoCallFunction), target, methods[i], false);
            if (null != fun)
            {
                MonoToScript.GetInstance().RegisterFunction(attr.FunctionName, (MonoToScript.MonoCallFunction)fun);
                continue;
            }
            // A method that matches neither delegate type is left unregistered, and no error is
            // raised.
            fun = Delegate.CreateDelegate(typeof(MonoToScript.MonoCallFunction1), target, methods[i], false);
            if (null != fun)
            {
                MonoToScript.GetInstance().RegisterFunction(attr.FunctionName, (MonoToScript.MonoCallFunction1)fun);
            }
        }
    }

    public static void UnregisterFunctions(object target)
    {
        MethodInfo[] methods = target.GetType().GetMethods(METHOD_FLAGS);
        for (int i = 0; i < methods.Length; i++)
        {
            MonoToScriptFunAttribute attr = (MonoToScriptFunAttribute)GetCustomAttribute(methods[i], typeof(MonoToScriptFunAttribute));
            if (null != attr)
            {
                MonoToScript.GetInstance().UnregisterFunction(attr.FunctionName);
            }
        }
    }
}
