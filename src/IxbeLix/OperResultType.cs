/*
 * Operation outcome where FAIL is zero, so a default value reads as failure.
 */
namespace IxbeLix
{
    public enum OperResultType
    {
        FAIL,
        SUCC,
    }
}
