/*
 * Pairs a GameObject with a SkinnedMeshRenderer held in NewMesh. Both public fields start null, so
 * whoever creates an instance must fill them.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using UnityEngine;
using ProtoBuf;
using StringStringDictionary = System.Collections.Generic.Dictionary<string, string>;
using StringUInt32Dictionary = System.Collections.Generic.Dictionary<string, uint>;
using StringCollection = System.Collections.Generic.List<string>;
using StringHashSet = System.Collections.Generic.HashSet<string>;

public class SkinMeshObjInst
{
    public GameObject Obj;
    public SkinnedMeshRenderer NewMesh;
}
