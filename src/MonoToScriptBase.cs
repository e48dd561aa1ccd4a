/*
 * A Unity component that holds hidden serialized settings for a UI event callback and forwards the
 * event to a named script function. The settings are a script function name, nine string
 * parameters with enum metadata, and five runtime object slots. The entry points NGUICallNoParam,
 * NGUICallOneParam and their _2/_3 variants act only when CallFunction matches their index. When
 * they act, they first run UIDesignControl commands and report the longest returned time to
 * DynamicUI, then call MonoToScript with this component as the caller. Scripts read values back
 * through typed getters: UI getters parse strings through GlobalFunction, and program getters
 * unbox stored objects.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class MonoToScriptBase : MonoBehaviour
{
	/// <summary>
	/// Chooses which entry point variant responds: with Two, only NGUICallNoParam_2 and
	/// NGUICallOneParam_2 do anything, and the other four return at once.
	/// </summary>
	public enum MonoCallFunctionIndex
	{
		One,
		Two,
		Three
	}

	/// <summary>
	/// Name handed to MonoToScript; when null or empty, the entry points still run the design
	/// controls but make no script call.
	/// </summary>
	[HideInInspector]
	public string ScriptFunctionName;

	/// <summary>
	/// When set, this is appended after the owning UI root and a "/" to locate the object whose
	/// UIDesignControl components are run; when empty, this object's own components are used.
	/// </summary>
	[HideInInspector]
	public string UIDesignScriptPath;

	/// <summary>
	/// True makes RunDesignControl call RunDesignCommand on each control; false calls
	/// RunResetCommand(0f) instead.
	/// </summary>
	[HideInInspector]
	public bool RunUIDesignForward;

	/// <summary>
	/// When non-empty, this name, the controls and RunDesignTimeout are passed to
	/// DynamicUI.SetRunDesignCtrlTimeOut after the commands run; when empty, RunDesignTimeout is
	/// not used.
	/// </summary>
	[HideInInspector]
	public string RunDesignWaitOpenUI;

	[HideInInspector]
	public float RunDesignTimeout;

	/// <summary>
	/// Compared against the fixed index of each entry point; set this to route one event source to
	/// one variant.
	/// </summary>
	[HideInInspector]
	public MonoCallFunctionIndex CallFunction;

	/// <summary>
	/// Raw text read by the GetUIParam1* getters; Param2 to Param9 follow the same pattern with
	/// their own getters.
	/// </summary>
	[HideInInspector]
	public string Param1;

	[HideInInspector]
	public string Param2;

	[HideInInspector]
	public string Param3;

	[HideInInspector]
	public string Param4;

	[HideInInspector]
	public string Param5;

	[HideInInspector]
	public string Param6;

	[HideInInspector]
	public string Param7;

	[HideInInspector]
	public string Param8;

	[HideInInspector]
	public string Param9;

	/// <summary>
	/// Runtime-only slot of any type, written by SetProgramParam1 and read by the GetProgramParam1*
	/// getters; the other four slots mirror it.
	/// </summary>
	private object m_ProgramParam1;

	private object m_ProgramParam2;

	private object m_ProgramParam3;

	private object m_ProgramParam4;

	private object m_ProgramParam5;

	/// <summary>
	/// Enum metadata and description for Param1; GetUIParam1Enum does not read EnumName1 and takes
	/// the enum type from its caller instead.
	/// </summary>
	[HideInInspector]
	public bool IsEnum1;

	[HideInInspector]
	public string EnumName1;

	[HideInInspector]
	public string Param1Desc;

	[HideInInspector]
	public bool IsEnum2;

	[HideInInspector]
	public string EnumName2;

	[HideInInspector]
	public string Param2Desc;

	[HideInInspector]
	public bool IsEnum3;

	[HideInInspector]
	public string EnumName3;

	[HideInInspector]
	public string Param3Desc;

	[HideInInspector]
	public bool IsEnum4;

	[HideInInspector]
	public string EnumName4;

	[HideInInspector]
	public string Param4Desc;

	[HideInInspector]
	public bool IsEnum5;

	[HideInInspector]
	public string EnumName5;

	[HideInInspector]
	public string Param5Desc;

	[HideInInspector]
	public bool IsEnum6;

	[HideInInspector]
	public string EnumName6;

	[HideInInspector]
	public string Param6Desc;

	[HideInInspector]
	public bool IsEnum7;

	[HideInInspector]
	public string EnumName7;

	[HideInInspector]
	public string Param7Desc;

	[HideInInspector]
	public bool IsEnum8;

	[HideInInspector]
	public string EnumName8;

	[HideInInspector]
	public string Param8Desc;

	[HideInInspector]
	public bool IsEnum9;

	[HideInInspector]
	public string EnumName9;

	[HideInInspector]
	public string Param9Desc;

	/// <summary>
	/// The base returns 0; subclasses may override it to report how many parameters they use.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int GetParamCount()
	{
		return 0;
	}

	/// <summary>
	/// Replaces the stored object as is; storing null makes every typed getter for this slot return
	/// its default.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetProgramParam1(object P1)
	{
		m_ProgramParam1 = P1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetProgramParam2(object P2)
	{
		m_ProgramParam2 = P2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetProgramParam3(object P3)
	{
		m_ProgramParam3 = P3;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetProgramParam4(object P4)
	{
		m_ProgramParam4 = P4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetProgramParam5(object P5)
	{
		m_ProgramParam5 = P5;
	}

	/// <summary>
	/// Returns the stored object without conversion, or null if nothing has been set.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetProgramParam1()
	{
		return m_ProgramParam1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetProgramParam2()
	{
		return m_ProgramParam2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetProgramParam3()
	{
		return m_ProgramParam3;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetProgramParam4()
	{
		return m_ProgramParam4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetProgramParam5()
	{
		return m_ProgramParam5;
	}

	/// <summary>
	/// Returns the value only when it really is a string; any other stored type yields string.Empty
	/// rather than its text, so a boxed 5 gives "".
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetProgramParam1String()
	{
		if (this.m_ProgramParam1 != null && this.m_ProgramParam1 as string != null)
		{
			return (string)this.m_ProgramParam1;
		}
		return string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetProgramParam2String()
	{
		if (this.m_ProgramParam2 != null && this.m_ProgramParam2 as string != null)
		{
			return (string)this.m_ProgramParam2;
		}
		return string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetProgramParam3String()
	{
		if (this.m_ProgramParam3 != null && this.m_ProgramParam3 as string != null)
		{
			return (string)this.m_ProgramParam3;
		}
		return string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetProgramParam4String()
	{
		if (this.m_ProgramParam4 != null && this.m_ProgramParam4 as string != null)
		{
			return (string)this.m_ProgramParam4;
		}
		return string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetProgramParam5String()
	{
		if (this.m_ProgramParam5 != null && this.m_ProgramParam5 as string != null)
		{
			return (string)this.m_ProgramParam5;
		}
		return string.Empty;
	}

	/// <summary>
	/// The cast is an unboxing, so the stored object must be a boxed int exactly: 7 returns 7, but
	/// 7L or "7" throws InvalidCastException. Null returns iDefault, which is 0 when omitted.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetProgramParam1Int(int iDefault = 0)
	{
		if (this.m_ProgramParam1 != null)
		{
			return (int)this.m_ProgramParam1;
		}
		return iDefault;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetProgramParam2Int(int iDefault = 0)
	{
		if (this.m_ProgramParam2 != null)
		{
			return (int)this.m_ProgramParam2;
		}
		return iDefault;
	}

	/// <summary>
	/// Unlike slots 1 and 2, the default has no preset value here and in slots 4 and 5, so callers
	/// must pass one.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetProgramParam3Int(int iDefault)
	{
		if (this.m_ProgramParam3 != null)
		{
			return (int)this.m_ProgramParam3;
		}
		return iDefault;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetProgramParam4Int(int iDefault)
	{
		if (this.m_ProgramParam4 != null)
		{
			return (int)this.m_ProgramParam4;
		}
		return iDefault;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetProgramParam5Int(int iDefault)
	{
		if (this.m_ProgramParam5 != null)
		{
			return (int)this.m_ProgramParam5;
		}
		return iDefault;
	}

	/// <summary>
	/// Unboxing to long needs a boxed long: a slot set with the int 7 throws here instead of
	/// widening to 7L.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public long GetProgramParam1Long(long iDefault = 0)
	{
		if (this.m_ProgramParam1 != null)
		{
			return (long)this.m_ProgramParam1;
		}
		return iDefault;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public long GetProgramParam2Long(long iDefault = 0)
	{
		if (this.m_ProgramParam2 != null)
		{
			return (long)this.m_ProgramParam2;
		}
		return iDefault;
	}

	/// <summary>
	/// The default must be supplied for this slot, as for slots 4 and 5.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public long GetProgramParam3Long(long iDefault)
	{
		if (this.m_ProgramParam3 != null)
		{
			return (long)this.m_ProgramParam3;
		}
		return iDefault;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public long GetProgramParam4Long(long iDefault)
	{
		if (this.m_ProgramParam4 != null)
		{
			return (long)this.m_ProgramParam4;
		}
		return iDefault;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public long GetProgramParam5Long(long iDefault)
	{
		if (this.m_ProgramParam5 != null)
		{
			return (long)this.m_ProgramParam5;
		}
		return iDefault;
	}

	/// <summary>
	/// Needs a boxed float; a stored double such as 1.5 or an int such as 2 throws on unboxing.
	/// Null returns Default, which every float getter requires.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetProgramParam1Float(float Default)
	{
		if (this.m_ProgramParam1 != null)
		{
			return (float)this.m_ProgramParam1;
		}
		return Default;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetProgramParam2Float(float Default)
	{
		if (this.m_ProgramParam2 != null)
		{
			return (float)this.m_ProgramParam2;
		}
		return Default;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetProgramParam3Float(float Default)
	{
		if (this.m_ProgramParam3 != null)
		{
			return (float)this.m_ProgramParam3;
		}
		return Default;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetProgramParam4Float(float Default)
	{
		if (this.m_ProgramParam4 != null)
		{
			return (float)this.m_ProgramParam4;
		}
		return Default;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetProgramParam5Float(float Default)
	{
		if (this.m_ProgramParam5 != null)
		{
			return (float)this.m_ProgramParam5;
		}
		return Default;
	}

	/// <summary>
	/// Needs a boxed bool; only the slot 2 variant has an optional default, which is false.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetProgramParam1Bool(bool Default)
	{
		if (this.m_ProgramParam1 != null)
		{
			return (bool)this.m_ProgramParam1;
		}
		return Default;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetProgramParam2Bool(bool Default = false)
	{
		if (this.m_ProgramParam2 != null)
		{
			return (bool)this.m_ProgramParam2;
		}
		return Default;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetProgramParam3Bool(bool Default)
	{
		if (this.m_ProgramParam3 != null)
		{
			return (bool)this.m_ProgramParam3;
		}
		return Default;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetProgramParam4Bool(bool Default)
	{
		if (this.m_ProgramParam4 != null)
		{
			return (bool)this.m_ProgramParam4;
		}
		return Default;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetProgramParam5Bool(bool Default)
	{
		if (this.m_ProgramParam5 != null)
		{
			return (bool)this.m_ProgramParam5;
		}
		return Default;
	}

	/// <summary>
	/// Returns the serialized text untouched, which may be null or empty; no default applies.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUIParam1String()
	{
		return Param1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUIParam2String()
	{
		return Param2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUIParam3String()
	{
		return Param3;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUIParam4String()
	{
		return Param4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUIParam5String()
	{
		return Param5;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUIParam6String()
	{
		return Param6;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUIParam7String()
	{
		return Param7;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUIParam8String()
	{
		return Param8;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUIParam9String()
	{
		return Param9;
	}

	/// <summary>
	/// The default is used only for null or empty text. Any other text, including whitespace, goes
	/// to GlobalFunction.ParseInt: "" gives iDefault, and "12" gives ParseInt("12").
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUIParam1Int(int iDefault = 0)
	{
		if (string.IsNullOrEmpty(Param1))
		{
			return iDefault;
		}
		return GlobalFunction.ParseInt(Param1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUIParam2Int(int iDefault = 0)
	{
		if (string.IsNullOrEmpty(Param2))
		{
			return iDefault;
		}
		return GlobalFunction.ParseInt(Param2);
	}

	/// <summary>
	/// From Param3 on, the int getters require an explicit default.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUIParam3Int(int iDefault)
	{
		if (string.IsNullOrEmpty(Param3))
		{
			return iDefault;
		}
		return GlobalFunction.ParseInt(Param3);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUIParam4Int(int iDefault)
	{
		if (string.IsNullOrEmpty(Param4))
		{
			return iDefault;
		}
		return GlobalFunction.ParseInt(Param4);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUIParam5Int(int iDefault)
	{
		if (string.IsNullOrEmpty(Param5))
		{
			return iDefault;
		}
		return GlobalFunction.ParseInt(Param5);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUIParam6Int(int iDefault)
	{
		if (string.IsNullOrEmpty(Param6))
		{
			return iDefault;
		}
		return GlobalFunction.ParseInt(Param6);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUIParam7Int(int iDefault)
	{
		if (string.IsNullOrEmpty(Param7))
		{
			return iDefault;
		}
		return GlobalFunction.ParseInt(Param7);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUIParam8Int(int iDefault)
	{
		if (string.IsNullOrEmpty(Param8))
		{
			return iDefault;
		}
		return GlobalFunction.ParseInt(Param8);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUIParam9Int(int iDefault)
	{
		if (string.IsNullOrEmpty(Param9))
		{
			return iDefault;
		}
		return GlobalFunction.ParseInt(Param9);
	}

	/// <summary>
	/// Same rule as the int getters: null or empty text returns Default, and anything else is
	/// whatever GlobalFunction.ParseFloat makes of it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetUIParam1Float(float Default)
	{
		if (string.IsNullOrEmpty(Param1))
		{
			return Default;
		}
		return GlobalFunction.ParseFloat(Param1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetUIParam2Float(float Default)
	{
		if (string.IsNullOrEmpty(Param2))
		{
			return Default;
		}
		return GlobalFunction.ParseFloat(Param2);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetUIParam3Float(float Default)
	{
		if (string.IsNullOrEmpty(Param3))
		{
			return Default;
		}
		return GlobalFunction.ParseFloat(Param3);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetUIParam4Float(float Default)
	{
		if (string.IsNullOrEmpty(Param4))
		{
			return Default;
		}
		return GlobalFunction.ParseFloat(Param4);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetUIParam5Float(float Default)
	{
		if (string.IsNullOrEmpty(Param5))
		{
			return Default;
		}
		return GlobalFunction.ParseFloat(Param5);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetUIParam6Float(float Default)
	{
		if (string.IsNullOrEmpty(Param6))
		{
			return Default;
		}
		return GlobalFunction.ParseFloat(Param6);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetUIParam7Float(float Default)
	{
		if (string.IsNullOrEmpty(Param7))
		{
			return Default;
		}
		return GlobalFunction.ParseFloat(Param7);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetUIParam8Float(float Default)
	{
		if (string.IsNullOrEmpty(Param8))
		{
			return Default;
		}
		return GlobalFunction.ParseFloat(Param8);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetUIParam9Float(float Default)
	{
		if (string.IsNullOrEmpty(Param9))
		{
			return Default;
		}
		return GlobalFunction.ParseFloat(Param9);
	}

	/// <summary>
	/// Null or empty text returns Default; otherwise the value comes from GlobalFunction.ParseBool,
	/// which is not given the default.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetUIParam1Bool(bool Default)
	{
		if (string.IsNullOrEmpty(Param1))
		{
			return Default;
		}
		return GlobalFunction.ParseBool(Param1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetUIParam2Bool(bool Default)
	{
		if (string.IsNullOrEmpty(Param2))
		{
			return Default;
		}
		return GlobalFunction.ParseBool(Param2);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetUIParam3Bool(bool Default)
	{
		if (string.IsNullOrEmpty(Param3))
		{
			return Default;
		}
		return GlobalFunction.ParseBool(Param3);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetUIParam4Bool(bool Default)
	{
		if (string.IsNullOrEmpty(Param4))
		{
			return Default;
		}
		return GlobalFunction.ParseBool(Param4);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetUIParam5Bool(bool Default)
	{
		if (string.IsNullOrEmpty(Param5))
		{
			return Default;
		}
		return GlobalFunction.ParseBool(Param5);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetUIParam6Bool(bool Default)
	{
		if (string.IsNullOrEmpty(Param6))
		{
			return Default;
		}
		return GlobalFunction.ParseBool(Param6);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetUIParam7Bool(bool Default)
	{
		if (string.IsNullOrEmpty(Param7))
		{
			return Default;
		}
		return GlobalFunction.ParseBool(Param7);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetUIParam8Bool(bool Default)
	{
		if (string.IsNullOrEmpty(Param8))
		{
			return Default;
		}
		return GlobalFunction.ParseBool(Param8);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetUIParam9Bool(bool Default)
	{
		if (string.IsNullOrEmpty(Param9))
		{
			return Default;
		}
		return GlobalFunction.ParseBool(Param9);
	}

	/// <summary>
	/// Empty text returns Default without calling the parser. Otherwise the text, the caller's enum
	/// type and the same Default go to GlobalFunction.ParseEnum, so the result is a boxed value the
	/// caller must cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetUIParam1Enum(Type enumType, object Default)
	{
		if (string.IsNullOrEmpty(Param1))
		{
			return Default;
		}
		return GlobalFunction.ParseEnum(enumType, Param1, Default);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetUIParam2Enum(Type enumType, object Default)
	{
		if (string.IsNullOrEmpty(Param2))
		{
			return Default;
		}
		return GlobalFunction.ParseEnum(enumType, Param2, Default);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetUIParam3Enum(Type enumType, object Default)
	{
		if (string.IsNullOrEmpty(Param3))
		{
			return Default;
		}
		return GlobalFunction.ParseEnum(enumType, Param3, Default);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetUIParam4Enum(Type enumType, object Default)
	{
		if (string.IsNullOrEmpty(Param4))
		{
			return Default;
		}
		return GlobalFunction.ParseEnum(enumType, Param4, Default);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetUIParam5Enum(Type enumType, object Default)
	{
		if (string.IsNullOrEmpty(Param5))
		{
			return Default;
		}
		return GlobalFunction.ParseEnum(enumType, Param5, Default);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetUIParam6Enum(Type enumType, object Default)
	{
		if (string.IsNullOrEmpty(Param6))
		{
			return Default;
		}
		return GlobalFunction.ParseEnum(enumType, Param6, Default);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetUIParam7Enum(Type enumType, object Default)
	{
		if (string.IsNullOrEmpty(Param7))
		{
			return Default;
		}
		return GlobalFunction.ParseEnum(enumType, Param7, Default);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetUIParam8Enum(Type enumType, object Default)
	{
		if (string.IsNullOrEmpty(Param8))
		{
			return Default;
		}
		return GlobalFunction.ParseEnum(enumType, Param8, Default);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetUIParam9Enum(Type enumType, object Default)
	{
		if (string.IsNullOrEmpty(Param9))
		{
			return Default;
		}
		return GlobalFunction.ParseEnum(enumType, Param9, Default);
	}

	/// <summary>
	/// Finds the UIDesignControl components to run, runs them all in the configured direction, and
	/// passes the largest time they return to DynamicUI; the entry points call it before the script
	/// call.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunDesignControl()
	{
		// Stays null when a path is set but no UI base or matching object is found, which ends the
		// method quietly.
		UIDesignControl[] designControls = null;
		if (!string.IsNullOrEmpty(UIDesignScriptPath))
		{
			GameObject designObject = null;
			// The owning UI base is looked up from this object's transform; when this object is
			// not under one, the current root UI base is used.
			GUIBase parentUIBase = DynamicUI.GetInstance().FindUIBaseFromChildCtrl(base.gameObject.transform);
			if (parentUIBase == null)
			{
				parentUIBase = DynamicUI.GetInstance().GetCurrentRootUIBase();
			}
			if (parentUIBase != null)
			{
				// Builds an absolute scene path, for example root "MainUI" and path "Panel/Fx"
				// give "MainUI/Panel/Fx"; GameObject.Find returns null for inactive objects, which
				// also ends the method.
				if ((designObject = GameObject.Find(parentUIBase.getRootUI() + "/" + UIDesignScriptPath)) != null)
				{
					designControls = designObject.GetComponents<UIDesignControl>();
				}
			}
		}
		else
		{
			designControls = base.gameObject.GetComponents<UIDesignControl>();
		}
		// With no controls, DynamicUI is not touched, so its fade-out time and timeout state keep
		// their previous values.
		if (designControls == null || designControls.Length < 1)
		{
			return;
		}
		// Starting at 0 means the reported time is never negative; controls returning 0.3 and 0.8
		// report 0.8.
		float maxTime = 0f;
		for (int i = 0, count = designControls.Length; i < count; i++)
		{
			// Every control on the object is run, not just the first, and only the longest
			// duration is kept.
			maxTime = Mathf.Max(maxTime, (!RunUIDesignForward) ? designControls[i].RunResetCommand(0f) : designControls[i].RunDesignCommand());
		}
		// This is set even when the maximum is 0, which overwrites any earlier value.
		DynamicUI.GetInstance().SetMaxFadeOutTime(maxTime);
		// The wait registration happens only after the commands have started, and only when a UI
		// name is configured.
		if (!string.IsNullOrEmpty(RunDesignWaitOpenUI))
		{
			DynamicUI.GetInstance().SetRunDesignCtrlTimeOut(designControls, RunDesignWaitOpenUI, RunDesignTimeout);
		}
	}

	/// <summary>
	/// Responds only when CallFunction is One; the design commands start before the script function
	/// is called.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void NGUICallNoParam()
	{
		if (CallFunction == MonoCallFunctionIndex.One)
		{
			RunDesignControl();
			if (!string.IsNullOrEmpty(ScriptFunctionName))
			{
				MonoToScript.GetInstance().CallFunctionNoParam(ScriptFunctionName, this);
			}
		}
	}

	/// <summary>
	/// The same flow as NGUICallNoParam, but it responds only when CallFunction is Two.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void NGUICallNoParam_2()
	{
		if (CallFunction == MonoCallFunctionIndex.Two)
		{
			RunDesignControl();
			if (!string.IsNullOrEmpty(ScriptFunctionName))
			{
				MonoToScript.GetInstance().CallFunctionNoParam(ScriptFunctionName, this);
			}
		}
	}

	/// <summary>
	/// The same flow as NGUICallNoParam, but it responds only when CallFunction is Three.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void NGUICallNoParam_3()
	{
		if (CallFunction == MonoCallFunctionIndex.Three)
		{
			RunDesignControl();
			if (!string.IsNullOrEmpty(ScriptFunctionName))
			{
				MonoToScript.GetInstance().CallFunctionNoParam(ScriptFunctionName, this);
			}
		}
	}

	/// <summary>
	/// Responds only when CallFunction is One and forwards the value to CallFunctionParam1
	/// unchanged; the value is not stored in any program parameter slot.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void NGUICallOneParam(object value)
	{
		if (CallFunction == MonoCallFunctionIndex.One)
		{
			RunDesignControl();
			if (!string.IsNullOrEmpty(ScriptFunctionName))
			{
				MonoToScript.GetInstance().CallFunctionParam1(ScriptFunctionName, this, value);
			}
		}
	}

	/// <summary>
	/// The one-parameter flow for CallFunction Two.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void NGUICallOneParam_2(object value)
	{
		if (CallFunction == MonoCallFunctionIndex.Two)
		{
			RunDesignControl();
			if (!string.IsNullOrEmpty(ScriptFunctionName))
			{
				MonoToScript.GetInstance().CallFunctionParam1(ScriptFunctionName, this, value);
			}
		}
	}

	/// <summary>
	/// The one-parameter flow for CallFunction Three.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void NGUICallOneParam_3(object value)
	{
		if (CallFunction == MonoCallFunctionIndex.Three)
		{
			RunDesignControl();
			if (!string.IsNullOrEmpty(ScriptFunctionName))
			{
				MonoToScript.GetInstance().CallFunctionParam1(ScriptFunctionName, this, value);
			}
		}
	}
}
