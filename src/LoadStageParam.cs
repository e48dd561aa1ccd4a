/// <summary>
/// Read-only load parameter pairing a stage type with a start index that defaults to zero when the
/// caller omits it.
/// </summary>
internal class LoadStageParam : BaseLoadParam
{
    private EStageType m_eType;

    private int m_nStartIndex;

    public EStageType StageType => m_eType;

    public int StartIndex => m_nStartIndex;

    public LoadStageParam(EStageType eType, int nStartIndex = 0)
    {
        m_eType = eType;
        m_nStartIndex = nStartIndex;
    }
}
