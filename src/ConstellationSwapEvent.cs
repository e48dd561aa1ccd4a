/*
 * Forwards UI events from this component to the shared ConstellationSwapLogicMain instance,
 * passing along the indices stored on it. The component holds no logic of its own, and every
 * handler calls straight into that singleton. LateUpdate polls the singleton's bNextTick flag and
 * runs its UILoadFinishNextTick callback once for each time the flag is set.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class ConstellationSwapEvent: MonoBehaviour{
    /// <summary>
    /// Passed unchanged to the star-click handler, so each star's component carries its own index.
    /// </summary>
    public  int StarIndex;
	public  int StarSize;
    public int ItemIndex;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public  ConstellationSwapEvent()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private  void Awake()
	{
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private  void Start()
	{
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private  void LateUpdate()
    {
        // The flag is cleared before the callback, so the callback runs only once per set. If the
        // callback sets the flag again, it runs again on the following frame.
        if (ConstellationSwapLogicMain.Instance.bNextTick)
        {
            ConstellationSwapLogicMain.Instance.bNextTick = false;
            ConstellationSwapLogicMain.Instance.UILoadFinishNextTick();         

        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private  void OpenConsSwapUI()
    {
        ConstellationSwapLogicMain.Instance.OpenSwapUI();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private  void CloseConsSwapUI()
    {
        ConstellationSwapLogicMain.Instance.CloseSwapUI();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public  void OnStarClick()
    {
        ConstellationSwapLogicMain.Instance.OnStarClick(StarIndex);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public  void OnSwapItemClick()
    {
        ConstellationSwapLogicMain.Instance.OnSwapItemClick();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public  void OnStarCoverClick()
    {
        ConstellationSwapLogicMain.Instance.OnStarCoverClick();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public  void OnScrollBar(int nIndex)
    {
        ConstellationSwapLogicMain.Instance.OnChangeConsPage(nIndex);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public  void OnSexClick()
    {

        ConstellationSwapLogicMain.Instance.OnSexClick();
    }
     [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnSelectItemClick()
    {
        // Sends this object along with ItemIndex, so the logic gets both which item was picked and
        // which scene object was clicked.
        ConstellationSwapLogicMain.Instance.OnSelectItemClick(ItemIndex,gameObject);
    }
}
