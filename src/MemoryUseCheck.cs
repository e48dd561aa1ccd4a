/// <summary>
/// Holds one shared set of memory readings taken at startup, config and XML loading, the login UI,
/// login success and just before the main UI, each written from outside through its property.
/// OutputMemLog turns them into labelled text with one line per stage, keeps that text for
/// MemLogString and passes it to the client log, but only on dev builds.
/// </summary>
public class MemoryUseCheck
{
    int mStartUpMem = 0;

    int mLoadConfigMem = 0;

    int mLoadFirstXMLMem = 0;

    int mLoadLoginUIMem = 0;

    int mLoadSecondXMLMem = 0;

    int mBeforeLoginMem = 0;

    int mLoginSucessMem = 0;

    int mBeforeEnterMainMem = 0;

    /// <summary>
    /// Stays empty until OutputMemLog runs on a dev build, and is rebuilt from scratch on each such
    /// call.
    /// </summary>
    string mMemLogString = string.Empty;

    //Singleton
    private static readonly MemoryUseCheck s_Instance = new MemoryUseCheck();
    public static MemoryUseCheck Instance
    {
        get
        {
            return s_Instance;
        }
    }

    public int StartUpMem
    {
        get { return mStartUpMem; }
        set { mStartUpMem = value; }
    }

    public int LoadConfigMem
    {
        get { return mLoadConfigMem; }
        set { mLoadConfigMem = value; }
    }

    public int LoadFirstXMLMem
    {
        get { return mLoadFirstXMLMem; }
        set { mLoadFirstXMLMem = value; }
    }

    public int LoadLoginUIMem
    {
        get { return mLoadLoginUIMem; }
        set { mLoadLoginUIMem = value; }
    }

    public int LoadSecondXMLMem
    {
        get { return mLoadSecondXMLMem; }
        set { mLoadSecondXMLMem = value; }
    }

    public int BeforeLoginMem
    {
        get { return mBeforeLoginMem; }
        set { mBeforeLoginMem = value; }
    }

    public int LoginSucessMem
    {
        get { return mLoginSucessMem; }
        set { mLoginSucessMem = value; }
    }

    public int BeforeEnterMainMem
    {
        get { return mBeforeEnterMainMem; }
        set { mBeforeEnterMainMem = value; }
    }

    public string MemLogString
    {
        get { return mMemLogString; }
    }

    public void OutputMemLog()
    {
        // On non-dev builds the method returns before touching mMemLogString, so MemLogString
        // keeps whatever text it already held.
        if (!CommonDefines.IsDevVersion())
        {
            return;
        }

        // Cleared first so repeated calls don't pile up earlier reports; each stage adds one
        // CRLF-terminated line, so a StartUp of 120 becomes "StartUp : 120".
        mMemLogString = string.Empty;

        mMemLogString += "StartUp : " + mStartUpMem.ToString() + "\r\n";
        mMemLogString += "LoadConfig : " + mLoadConfigMem.ToString() + "\r\n";
        mMemLogString += "LoadFirstXML : " + mLoadFirstXMLMem.ToString() + "\r\n";
        mMemLogString += "LoadLoginUI : " + mLoadLoginUIMem.ToString() + "\r\n";
        mMemLogString += "LoadSecondXML : " + mLoadSecondXMLMem.ToString() + "\r\n";
        mMemLogString += "BeforeLogin : " + mBeforeLoginMem.ToString() + "\r\n";
        mMemLogString += "LoginSucess : " + mLoginSucessMem.ToString() + "\r\n";
        mMemLogString += "BeforeEnterMainUI : " + mBeforeEnterMainMem.ToString() + "\r\n";

        ClientLog.Instance.LogEx(mMemLogString);
    }
}
