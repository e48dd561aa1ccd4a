/*
 * Routes typed messages to listeners: each payload type T keys a list of Action<T> callbacks
 * inside a lazily created singleton. Callers add callbacks with RegisterEvent, send with
 * DispatchEvent, and remove one callback or a whole type; an emptied type loses its map entry, so
 * dispatch returns early.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 1、事件监听，派发系统
/// 2、每种事件采用单独的数据类型，管理简单
/// </summary>
public class Frame
{
	private Dictionary<Type, List<Delegate>> eventMap = new Dictionary<Type, List<Delegate>>();

	private static Frame instance = null;

	private Frame()
	{
	}

	public static Frame Instance
	{
		get 
		{
			if( instance == null )
				instance = new Frame();

			return instance;
		}
	}

	// 注册数据监听器
	public void RegisterEvent<T>(Action<T> callback)
	{
		if( callback == null )
		{
			return;
		}

		List<Delegate> _list = null;
		Type _type = typeof(T);
		if(eventMap.ContainsKey(_type))
		{
			_list = eventMap[_type];
		}
		else
		{
			_list = new List<Delegate>( 1 );
			eventMap.Add(_type,_list); 
		}

		 // Delegate equality stops the same method on the same target being added twice, so it
		 // runs once per dispatch.
		 if (!_list.Contains(callback)) 
		 {
			 _list.Add(callback);  
		 }
	}

	//派发数据
	public void DispatchEvent<T>(T data)
	{
		Type _type = typeof(T);  
		if (!eventMap.ContainsKey(_type)) 
		{
			return; 
		}

		// Iterating a copy lets callbacks register or remove listeners during dispatch without
		// altering the list being walked.
		new List<Delegate>(eventMap[_type]).ForEach(delegate(Delegate callback)
		{
			if (callback != null)
			{
					callback.DynamicInvoke(new object[] { data });
			}
		});
	}

	//清除某类型的所有监听器
	public void RemoveEventType<T>()
	{
		Type _type = typeof(T);
		if ( eventMap.ContainsKey(_type) ) 
		{  
			eventMap.Remove(_type);
		}
	}

	//清除某个监听器
	public void RemoveEventCallBack<T>(Action<T> callback)
	{
		if( callback == null )
		{
			return;
		}

		Type _type = typeof(T);
		if(eventMap.ContainsKey(_type))
		{
			List<Delegate> _list = eventMap[_type];
			if(_list.Contains(callback))
			{
				_list.Remove(callback);

				if (_list.Count <= 0)
				{
					eventMap.Remove(_type);
				}         
			}
		}
	}

}
