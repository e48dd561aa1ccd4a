/*
 * Component holding an entry type and an optional target object.
 */
using UnityEngine;

public class GroundRoomEntry : MonoBehaviour {

    public EGroundEntryType EntryType;
    public GameObject EntryTarget = null;
}
