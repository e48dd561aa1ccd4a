/*
 * Connects Unity components to script-side handlers by name. The MonoToScriptParamNEvent
 * components differ only in the fixed count that GetParamCount reports, 0 through 9. MonoToScript
 * keeps one shared name-to-handler table: script code registers a no-argument or one-argument
 * handler under a unique name, and the C# side calls it by name, passing the calling component.
 * Unregistering frees the name for reuse. Calls to a name that is unknown, or that was registered
 * with the other handler kind, do nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

using Object = System.Object;

//mono 调用script 
//双方必须都要管理一个唯一表

//参数不能传引用   只能用于lua调用参数少的 快速接口
[AddComponentMenu("MonoToScript/MonoToScriptNoParamEvent")]
public class MonoToScriptNoParamEvent:MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptNoParamEvent()
    {
    }
    /// <summary>
    /// The count is the only thing each of these classes adds to MonoToScriptBase.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 0;
    }
}

[AddComponentMenu("MonoToScript/MonoToScriptParam1Event")]
public class MonoToScriptParam1Event : MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptParam1Event()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 1;
    }
}

[AddComponentMenu("MonoToScript/MonoToScriptParam2Event")]
public class MonoToScriptParam2Event : MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptParam2Event()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 2;
    }
}

[AddComponentMenu("MonoToScript/MonoToScriptParam3Event")]
public class MonoToScriptParam3Event : MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptParam3Event()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 3;
    }
}

[AddComponentMenu("MonoToScript/MonoToScriptParam4Event")]
public class MonoToScriptParam4Event : MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptParam4Event()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 4;
    }
}
[AddComponentMenu("MonoToScript/MonoToScriptParam5Event")]
public class MonoToScriptParam5Event : MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptParam5Event()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 5;
    }
}
[AddComponentMenu("MonoToScript/MonoToScriptParam6Event")]
public class MonoToScriptParam6Event : MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptParam6Event()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 6;
    }
}
[AddComponentMenu("MonoToScript/MonoToScriptParam7Event")]
public class MonoToScriptParam7Event : MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptParam7Event()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 7;
    }
}
[AddComponentMenu("MonoToScript/MonoToScriptParam8Event")]
public class MonoToScriptParam8Event : MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptParam8Event()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 8;
    }
}
[AddComponentMenu("MonoToScript/MonoToScriptParam9Event")]
public class MonoToScriptParam9Event : MonoToScriptBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScriptParam9Event()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetParamCount()
    {
        return 9;
    }
}


    /// <summary>
    /// Holds no state besides its lazily created shared instance.
    /// </summary>
    public class DynamicScriptMgr
{


    private static DynamicScriptMgr s_Instance = null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DynamicScriptMgr()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static DynamicScriptMgr GetInstance()
	{
		if (null == s_Instance)
		{
			s_Instance = new DynamicScriptMgr();
		}
		
		return s_Instance;
	}

    }
public class MonoToScript
{
    public delegate void MonoCallFunction(MonoToScriptBase MonoParam);
    public delegate void MonoCallFunction1(MonoToScriptBase MonoParam, object UIMessageValue);

    /// <summary>
    /// Each entry fills exactly one of the two delegates, decided by which RegisterFunction
    /// overload created it.
    /// </summary>
    private class HandleFunction
    {
        public MonoCallFunction FunNoParam;
        public MonoCallFunction1 FunParam1;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HandleFunction()
        {
        }
    }
    private static MonoToScript s_Instance = null;
    /// <summary>
    /// Keys are handler names; a null name makes the dictionary calls throw ArgumentNullException.
    /// </summary>
    private Dictionary<string, HandleFunction> m_dicFunctions = new Dictionary<string, HandleFunction>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonoToScript()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static MonoToScript GetInstance()
	{
		// Created on first request. The constructor is public, so other instances can exist, each
		// with its own empty table; only handlers registered on this shared instance are found
		// through it.
		if (null == s_Instance)
		{
			s_Instance = new MonoToScript();
		}
		
		return s_Instance;
	}

    //调用接口
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CallFunctionNoParam(string FunName, MonoToScriptBase MonoParam)
    {
        HandleFunction funHandle = null;
        // A name registered through the one-argument overload has FunNoParam null, so this call
        // returns without doing anything.
        if (m_dicFunctions.TryGetValue(FunName, out funHandle) && null != funHandle &&
           null != funHandle.FunNoParam)
        {
            // The component is handed to the handler as given; a null MonoParam is not checked
            // here.
            funHandle.FunNoParam(MonoParam);
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CallFunctionParam1(string FunName, MonoToScriptBase MonoParam, object UIMessageValue)
    {
        HandleFunction funHandle = null;
        if (m_dicFunctions.TryGetValue(FunName, out funHandle) && null != funHandle)
        {
            if(null != funHandle.FunParam1)
            {
                // UIMessageValue is passed through unchanged; value types arrive boxed as object.
                funHandle.FunParam1(MonoParam, UIMessageValue);
            }
        }

    }

    //注册接口
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool RegisterFunction(string FunName, MonoCallFunction ScriptFun)
    {
        // The name check runs before the null check, so a duplicate name is logged and rejected
        // even with a null delegate, and the existing handler is never replaced.
        if(m_dicFunctions.ContainsKey(FunName))
        {
            ClientLog.Instance.LogErrorEx("RegisterFunction, Function Name Exists : " + FunName);
            return false;
        }

        // A null handler is refused without logging, leaving the name free.
        if(null == ScriptFun)
        {
            return false;
        }

        HandleFunction funHandle = new HandleFunction();
        funHandle.FunNoParam = ScriptFun;
        m_dicFunctions.Add(FunName, funHandle);

        return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool RegisterFunction(string FunName, MonoCallFunction1 ScriptFun)
    {
        // Same rules as the no-argument overload. The two overloads share one set of names, so a
        // name taken by either overload is refused here.
        if(m_dicFunctions.ContainsKey(FunName))
        {
            ClientLog.Instance.LogErrorEx("RegisterFunction, Function Name Exists : " + FunName);
            return false;
        }

        if(null == ScriptFun)
        {
            return false;
        }

        HandleFunction funHandle = new HandleFunction();
        funHandle.FunParam1 = ScriptFun;
        m_dicFunctions.Add(FunName, funHandle);

        return true;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UnregisterFunction(string FunName)
    {
        // Unknown names are ignored; after removal the name can be registered again with either
        // handler kind.
        if(m_dicFunctions.ContainsKey(FunName))
        {
            m_dicFunctions.Remove(FunName);
        }
    }

}
