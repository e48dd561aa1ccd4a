/*
 * Imports System so the Serializable attribute can mark this two-value enum.
 */
using System;

[Serializable]
public enum EDesignTarget
{
	Self,
	RootUI
}
