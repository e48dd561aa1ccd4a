/*
 * Error codes and order states for point-mall orders, both numbered explicitly from zero.
 */
namespace IxbeLix
{
    public enum PointMallErrorCode 
    {
        SEND_EMAIL_CODE_FAILE = 0,
        EMAIL_CODE_TIMEOUT = 1,
        EMAIL_CODE_ERROR = 2,
        SEND_ORDER_CODE_FAILE = 3,
        ORDER_CODE_TIMEOUT = 4,
        ORDER_CODE_ERROR = 5,
        JNET_RECHARGE_FAILE = 6,
        SEND_CARD_PASSWORD_FAILE = 7,
    }

    /// <summary>
    /// Order states: INIT is zero, the default for an unset status, then success, failure stages
    /// for recharge, mail and check code, and discard, appeal and dealt states.
    /// </summary>
    public enum PointOrderStatus
    {
        INIT = 0,       
        SUCCESS = 1,    
        RECHARGE_FAILE = 2,
        SEND_MAIL_FAILE = 3,
        DISCARD = 4,    
        APPEAL = 5,     
        DEALED = 6,    
        SEND_CHECK_CODE_FAILE = 7,
    }
}
