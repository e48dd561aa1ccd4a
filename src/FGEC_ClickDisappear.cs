/// <summary>
/// End condition that always lets the current guide step close.
/// </summary>
public class FGEC_ClickDisappear : IFunctionGuideEndCondition
{



    public FGEC_ClickDisappear()
    {



    }        

    public bool IsCanClose(FunctionDirect data)
    {

        return true;

    }
}
