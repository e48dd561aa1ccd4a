/*
 * Declares a predicate delegate that inspects a Thrift TBase and returns a bool.
 */
using Thrift.Protocol;
using UnityEngine;

public delegate bool CheckDataIsSame(TBase t);
