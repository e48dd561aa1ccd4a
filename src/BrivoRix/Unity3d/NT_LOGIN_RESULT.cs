/*
 * Login outcome codes: OK is 0, and the three failures are 1 to 3.
 */
namespace BrivoRix.Unity3d
{
    public enum NT_LOGIN_RESULT
    {
        NT_LOGIN_OK = 0,
        NT_LOGIN_NO_NET,
        NT_LOGIN_SERVER_ERR,
        NT_LOGIN_USR_PWD_ERR,
    }
}
