// Part of the stand-in for the Unity engine: a Java object of the Android device. There is no Java VM here: a
// call reaches a plug-in's stand-in where one is compiled in (a .NET class named as the Java class, whose static
// methods stand for the Java methods, and whose nested classes stand for its static Java objects, named as the field);
// any other call does nothing and returns the default value.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		internal Type m_StandIn;

		public void Call(string methodName, params object[] args)
		{
			CallStandIn(methodName, args);
		}

		public ReturnType Call<ReturnType>(string methodName, params object[] args)
		{
			return (ReturnType)(CallStandIn(methodName, args) ?? (object)default(ReturnType));
		}

		public void CallStatic(string methodName, params object[] args)
		{
			CallStandIn(methodName, args);
		}

		// A Java factory (getInstance and the like) of a stand-in class answers an object of that class.
		public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
		{
			if (m_StandIn != null && typeof(ReturnType) == typeof(AndroidJavaObject))
				return (ReturnType)(object)new AndroidJavaObject { m_StandIn = m_StandIn };
			return (ReturnType)(CallStandIn(methodName, args) ?? (object)default(ReturnType));
		}

		object CallStandIn(string methodName, object[] args)
		{
			MethodInfo m = m_StandIn == null ? null : m_StandIn.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static);
			if (m == null || m.GetParameters().Length != (args == null ? 0 : args.Length))
				return null;
			return m.Invoke(null, args);
		}

		public FieldType GetStatic<FieldType>(string fieldName)
		{
			Type field = m_StandIn == null ? null : m_StandIn.GetNestedType(fieldName);
			if (field != null && typeof(FieldType) == typeof(AndroidJavaObject))
				return (FieldType)(object)new AndroidJavaObject { m_StandIn = field };
			return default(FieldType);
		}

		public void Set<FieldType>(string fieldName, FieldType val)
		{
		}

		public void Dispose()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				if ((m_StandIn = a.GetType(className)) != null)
					break;
		}
	}
}
