/// <summary>
/// The parameter handed through an asset load or download to its callback. The loader writes the
/// asset's name into szAssetName; the constructors fill the caller's values in order: ints into
/// iParam, iParam2, iParam3, a string into szParam, a bool into bParam, a float into fParam and
/// the caller's load parameter into LoadParam. szPreAsset names an asset this load must follow.
/// </summary>
public class ParamData
{
    // A new empty parameter each time: the loader writes the asset's name into the one it is handed, so loads that
    // shared one would all finish under the last load's name.
    public static ParamData Empty
    {
        get { return new ParamData(); }
    }

    public string szAssetName;
    public string szPreAsset;
    public int iParam;
    public int iParam2;
    public int iParam3;
    public string szParam;
    public bool bParam;
    public float fParam;
    public BaseLoadParam LoadParam;

    public ParamData()
    {
    }

    public ParamData(int iParam)
    {
        this.iParam = iParam;
    }

    public ParamData(bool bParam)
    {
        this.bParam = bParam;
    }

    public ParamData(string szParam)
    {
        this.szParam = szParam;
    }

    public ParamData(BaseLoadParam LoadParam)
    {
        this.LoadParam = LoadParam;
    }

    public ParamData(int iParam, int iParam2)
    {
        this.iParam = iParam;
        this.iParam2 = iParam2;
    }

    public ParamData(int iParam, string szParam)
    {
        this.iParam = iParam;
        this.szParam = szParam;
    }

    public ParamData(int iParam, BaseLoadParam LoadParam)
    {
        this.iParam = iParam;
        this.LoadParam = LoadParam;
    }

    public ParamData(string szParam, BaseLoadParam LoadParam)
    {
        this.szParam = szParam;
        this.LoadParam = LoadParam;
    }

    public ParamData(int iParam, int iParam2, int iParam3)
    {
        this.iParam = iParam;
        this.iParam2 = iParam2;
        this.iParam3 = iParam3;
    }

    public ParamData(int iParam, int iParam2, string szParam)
    {
        this.iParam = iParam;
        this.iParam2 = iParam2;
        this.szParam = szParam;
    }

    public ParamData(int iParam, int iParam2, BaseLoadParam LoadParam)
    {
        this.iParam = iParam;
        this.iParam2 = iParam2;
        this.LoadParam = LoadParam;
    }

    public ParamData(int iParam, string szParam, BaseLoadParam LoadParam)
    {
        this.iParam = iParam;
        this.szParam = szParam;
        this.LoadParam = LoadParam;
    }

    public ParamData(int iParam, int iParam2, string szParam, BaseLoadParam LoadParam)
    {
        this.iParam = iParam;
        this.iParam2 = iParam2;
        this.szParam = szParam;
        this.LoadParam = LoadParam;
    }

    public ParamData(int iParam, int iParam2, string szParam, bool bParam)
    {
        this.iParam = iParam;
        this.iParam2 = iParam2;
        this.szParam = szParam;
        this.bParam = bParam;
    }

    public ParamData(float fParam, int iParam, int iParam2, BaseLoadParam LoadParam)
    {
        this.fParam = fParam;
        this.iParam = iParam;
        this.iParam2 = iParam2;
        this.LoadParam = LoadParam;
    }
}
