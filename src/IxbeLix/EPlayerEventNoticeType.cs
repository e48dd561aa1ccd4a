/*
 * Lists player event notice kinds with implicit values 0 to 6 in declaration order, so inserting
 * one renumbers every later kind.
 */
namespace IxbeLix
{
    public enum EPlayerEventNoticeType
    {
        PENT_MAIN_TASK_REACH_LEVEL_CNT,
        PENT_DAILY_TASK_FINSH_CNT,
        PENT_RAND_TASK_FINSH_CNT,
        PENT_ACHIEVE_RATE,
        PENT_NEW_MAIL_CNT,
        PENT_ANNOUNCE_CNT,
        PENT_SOCIAL_TASK_FINISH_CNT,
    }
}
