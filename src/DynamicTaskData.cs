/*
 * Bundles a task's base, course and improvise-occupation records; each field starts null.
 */
using IxbeLix;

public class DynamicTaskData
{
    public BaseTask mBaseTask = null;
    public CourseTaskData mCourTaskData = null;
    public ImproviseOccupation mImprovTask = null;
}
