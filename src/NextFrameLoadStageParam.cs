/// <summary>
/// Mutable bundle of a stage ID, a lightmap ID and parameter data, with public fields.
/// </summary>
internal class NextFrameLoadStageParam
{
    public int iStageID;

    public int iLightMapId;

    public ParamData pParam;
}
