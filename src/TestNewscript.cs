/*
 * MonoBehaviour holding one public int field and three empty methods.
 */
using UnityEngine;

public class TestNewscript : MonoBehaviour
{

    #region aaa
    public int TestVar;
    #endregion

    void Awake()
    {

    }

    void TestFunc1()
    {

    }

    public void TestFunc2()
    {

    }
}
