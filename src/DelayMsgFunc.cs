/*
 * Declares a void delegate that receives a Thrift TBase message to act on.
 */
using Thrift.Protocol;
using UnityEngine;

public delegate void DelayMsgFunc(TBase Msg);
