/*
 * Player event notices grouped as task or achievement completion, new mail or notification, and
 * social completion.
 */
namespace IxbeLix
{
    public enum PlayerEventNoticeType
    {
        MAIN_TASK_FINISH,
        DAILY_TASK_FINISH,
        RAND_TASK_FINISH,
        ACHIEVE_FINISH,

        NEW_MAIL,
        NEW_NOTIFICATION,

        SOCIAL_FINISH,
    }
}
