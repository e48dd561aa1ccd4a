using UnityEngine;

/// <summary>
/// Drives ItemIconLoader.Update each frame; without it, loaded icons stay hidden.
/// </summary>
public class LoadModel2TexEvent : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        ItemIconLoader.Instance.Update();
    }
}
