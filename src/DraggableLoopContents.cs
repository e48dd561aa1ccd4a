using UnityEngine;

/// <summary>
/// This class should be added to the parent object of all draggable cyclic table.
/// Cyclic elements should be added as a child of this object.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("welroro/CommonCtrl/Draggable Loop Contents")]
public class DraggableLoopContents : MonoBehaviour
{
    /// Reference to the parent DraggableLoopPanel that will be used for drag events.	
    public DraggableLoopPanel draggableLoopPanel;

    /// <summary>
    /// Automatically find the draggable loop panel if possible.
    /// </summary>

    void Awake ()
    {
        if (draggableLoopPanel == null)
            draggableLoopPanel = gameObject.GetComponent<DraggableLoopPanel>();
    }

    /// <summary>
    /// Runs after every Awake, so a panel on this same object takes priority over one in a parent.
    /// </summary>
    void Start()
    {
        if (draggableLoopPanel == null)
            draggableLoopPanel = NGUITools.FindInParents<DraggableLoopPanel>(gameObject);
    }

    /// <summary>
    /// Press and drag are dropped while this component is disabled, the object is inactive, or no
    /// panel was found.
    /// </summary>
    void OnPress (bool pressed)
    {
        if (enabled && gameObject.activeInHierarchy && draggableLoopPanel != null)
            draggableLoopPanel.OnPress(pressed);
    }

    /// <summary>
    /// Pass the drag on to the draggable loop panel.
    /// </summary>

    void OnDrag (Vector2 delta)
    {
        if (enabled && gameObject.activeInHierarchy && draggableLoopPanel != null)
            draggableLoopPanel.OnDrag (delta);
    }

    /// <summary>
    /// An empty handler, so scroll events reach this object and are not passed to the panel.
    /// </summary>
    void OnScroll (float delta) { }
}
