/*
 * Clones a template UI object under the template's parent with NGUI, shifting each clone further
 * right along x, and keeps the clones in a list that OnGUI counts on screen.
 */
using System.Collections.Generic;
using UnityEngine;

public class CreateNoteEvent : MonoBehaviour
{
    public GameObject objUI;
    List<GameObject> objList = new List<GameObject>();
    
    private float offset;

    void CreateNewUI()
    {
        if (null != objUI)
        {
            GameObject obj = NGUITools.AddCloneChild(objUI.transform.parent.gameObject, objUI);

            Vector3 localPos = obj.transform.localPosition;
            // The offset accumulates, so clones sit at +10, +20, +30 from the template.
            offset += 10.0f;
            localPos.x = objUI.transform.localPosition.x + offset;
            obj.transform.localPosition = localPos;
        
            objList.Add(obj);
        }
    }
    void OnGUI()
    {
        GUI.Label(new Rect(10, 50, 80, 20), "Count:");
        // Shows clones plus one, so 1 before any clone exists.
        GUI.Label(new Rect(10, 70, 80, 20), (objList.Count+1).ToString());
    }
}
