/*
 * Maps string codes to label strings through one shared instance. The instance is made lazily on
 * the first read of Instance, and Init fills m_FValueMap with fixed pairs at that point.
 * FindFValue then looks up a code and falls back to "Other" when the code is absent. Init must run
 * only once per instance, because Hashtable.Add throws ArgumentException when a key is already
 * present.
 */
using System.Collections;
using UnityEngine;

public class FValueManager
{
    /// <summary>
    /// Stays null until the first read of Instance, so the table costs nothing until a lookup is
    /// needed.
    /// </summary>
    private static FValueManager s_Instance;

    public static FValueManager Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new FValueManager();
                // The getter reaches this call only while s_Instance is null, so Init runs once
                // for the shared instance.
                s_Instance.Init();
            }

            return s_Instance;
        }
    }

    /// <summary>
    /// Hashtable compares string keys by value and case-sensitively, so only an exact code matches.
    /// Because the field is public, other code can add entries or replace entries after Init.
    /// </summary>
    public Hashtable m_FValueMap = new Hashtable();

    public void Init()
    {
        // Every key below must be unique within this method, since any repeated key would make Add
        // throw on the first read of Instance. Values are returned exactly as stored, including
        // the trailing tab characters on some entries.
        m_FValueMap.Add("818000522", "PPChannel");

        m_FValueMap.Add("1001" ,"test");

        m_FValueMap.Add("818001033", "有信 Android联运");
        m_FValueMap.Add("818000912", "金立");
        m_FValueMap.Add("818001335", "android—备用21");
        m_FValueMap.Add("818001336", "android—备用22");
        m_FValueMap.Add("818001337", "android—备用23");
        m_FValueMap.Add("818001338", "android—备用24");
        m_FValueMap.Add("818001339", "android—备用25");
        m_FValueMap.Add("818001340", "android—备用26\t");
        m_FValueMap.Add("818001341", "android—备用27\t");
        m_FValueMap.Add("818001035","搜狗-安卓");
        m_FValueMap.Add("818001342","飞流2-安卓");
        m_FValueMap.Add("818001343","飞流3-安卓");
        m_FValueMap.Add("818001344", "android—备用30\t");
        m_FValueMap.Add("818001345", "android—备用31\t");
        m_FValueMap.Add("818001346", "android—备用32\t");
        m_FValueMap.Add("818001347", "android—备用33\t");
        m_FValueMap.Add("818001348", "android—备用34\t");
        m_FValueMap.Add("818001349", "android—备用35\t");
        m_FValueMap.Add("818001334","木蚂蚁-安卓");

        m_FValueMap.Add("818001318", "android—备用7");
        m_FValueMap.Add("818001319", "android—备用8");
        m_FValueMap.Add("818001320", "android—备用9");
        m_FValueMap.Add("818001321", "android—备用10");
        m_FValueMap.Add("818001322", "android—备用11");
        m_FValueMap.Add("818001323", "android—备用12");
        m_FValueMap.Add("818001324", "android—备用13");
        m_FValueMap.Add("818001325", "android—备用14");
        m_FValueMap.Add("818001329", "android—备用15");
        m_FValueMap.Add("818001330", "android—备用16");
        m_FValueMap.Add("818001331", "android—备用17");
        m_FValueMap.Add("818001332", "android—备用18");
        m_FValueMap.Add("818001333", "android—备用19");

        m_FValueMap.Add("818001026", "飞流-安卓");
        m_FValueMap.Add("818001104", "X1先锋体验服-安卓");
        m_FValueMap.Add("818001103", "IOS_X1前锋体验服");
        m_FValueMap.Add("818002403", "亿动安卓3");
        m_FValueMap.Add("818002404", "亿动安卓4");
        m_FValueMap.Add("818002405", "亿动安卓5");
        m_FValueMap.Add("818001309", "google play");
        m_FValueMap.Add("818001312", "冒泡市场");
        m_FValueMap.Add("818001313", "安智市场");
        m_FValueMap.Add("818001314", "当乐市场");
        m_FValueMap.Add("818001315", "56联运");
        m_FValueMap.Add("818001326", "优酷");
        // These keys have seven digits instead of nine, and lookups match whole strings only. For
        // example, "8180015" maps to "ADER1", but "818001500" misses here and falls through to
        // "Other".
        m_FValueMap.Add("8180015", "ADER1");
        m_FValueMap.Add("8180016", "ADER2");
        m_FValueMap.Add("8180017", "ADER3");
        m_FValueMap.Add("818001327", "PPTV");
        m_FValueMap.Add("818001316", "android—备用5");
        m_FValueMap.Add("818001317", "android—备用6");

        m_FValueMap.Add("818000523", "UCChannel");
        m_FValueMap.Add("818000524", "91Channel");
        m_FValueMap.Add("818000525", "TBTChannel");
        m_FValueMap.Add("818000529", "KWChannel");
        m_FValueMap.Add("818000530", "PPSChannel");
        m_FValueMap.Add("818000531", "快用_F值");
        m_FValueMap.Add("818000532", "果盒_F值");
        m_FValueMap.Add("818000519", "91助手推荐墙_F值");
        m_FValueMap.Add("818000521", "91点金推荐墙_F值");
        m_FValueMap.Add("818000526", "ADER推荐墙1_F值");
        m_FValueMap.Add("818000527", "ADER推荐墙2_F值");
        m_FValueMap.Add("818000528", "官网");


        m_FValueMap.Add("818000801", "AppStoreChannel");



        m_FValueMap.Add("818001001", "UC联运-安卓_F值");
        m_FValueMap.Add("818001011", "91联运-安卓_F值");
        m_FValueMap.Add("818000901", "小米联运-安卓_F值");
        m_FValueMap.Add("818001003", "当乐联运-安卓_F值");
        m_FValueMap.Add("818001002", "酷狗音乐联运-安卓_F值");
        m_FValueMap.Add("818001008", "酷我音乐联运-安卓_F值");
        m_FValueMap.Add("818001007", "360联运-安卓_F值");
        m_FValueMap.Add("818001005", "3g门户联运-安卓_F值");
        m_FValueMap.Add("818000905", "oppo联运-安卓_F值");
        m_FValueMap.Add("818002201", "安卓-自然量-官网");
        m_FValueMap.Add("818001310", "新浪微博——活动");
        m_FValueMap.Add("818001303", "抬杠-安卓F值");
        m_FValueMap.Add("818001301", "安卓市场");
        m_FValueMap.Add("818001302", "亿玛");
        m_FValueMap.Add("818001305", "豌豆荚");
        m_FValueMap.Add("818001306", "友盟安卓");
        m_FValueMap.Add("818001307", "百度安卓");

        m_FValueMap.Add("818002401", "亿动安卓1");
        m_FValueMap.Add("818002402", "亿动安卓2");
    }

    /// <summary>
    /// Checks Contains before reading the indexer, so a missing code returns the fallback instead
    /// of the null that the indexer would give. A null KeyName makes Contains throw
    /// ArgumentNullException. For example, "1001" returns "test" and "999" returns "Other".
    /// </summary>
    public string FindFValue(string KeyName)
    {
        if (m_FValueMap.Contains(KeyName))
        {
            // The cast holds for every entry Init adds, but a non-string value put in through the
            // public field would throw InvalidCastException here.
            return (string)m_FValueMap[KeyName];
        }
        else
        {
            return "Other";
        }
    }
}
