/*
 * Plain data holders: a text and a course counter with type, index and value.
 */
using IxbeLix;

//交互协议功能参数解析
public class LimitParseData
{
    public string _szTxt;
    public LIMIT_EXEC_COURSE_COUNTER _CourseCounterData;
}


public class LIMIT_EXEC_COURSE_COUNTER
{
    public ECourseType _eType;
    public int _iIndex;
    public int _iValue;
}
