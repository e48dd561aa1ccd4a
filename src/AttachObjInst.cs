/*
 * Holds one attached object's state: the spawned GameObject, its renderer, an optional parent
 * override, install transform data, its Animation component with the last clip name and key-frame
 * handler, a sub-part index and an untyped parameter.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using UnityEngine;
using ProtoBuf;
using StringStringDictionary = System.Collections.Generic.Dictionary<string, string>;
using StringUInt32Dictionary = System.Collections.Generic.Dictionary<string, uint>;
using StringCollection = System.Collections.Generic.List<string>;
using StringHashSet = System.Collections.Generic.HashSet<string>;

public class AttachObjInst
{
    public GameObject Obj = null;
    public Renderer ObjRenderer = null;
    public Transform SpecialParent = null;

    public SInstallTransform InstallInfo = null;

    public Animation ObjAnim = null;
    public string LastAnimName = string.Empty;
    public AnimKeyFrameEventHandler keyFrameEvt = null;

    public int iSubPartIndex = -1;
    public object AttachParam;
}
