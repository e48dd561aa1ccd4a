namespace IxbeLix
{
	/// <summary>
	/// Tags of the login messages that the socket sends unencrypted or that reset the encryption.
	/// CS_USER_PASSWD is the MessageType of that name; the other logins have no MessageType in this
	/// client, so their tags match no message it sends.
	/// </summary>
	public enum MessageTag
	{
		CS_USER_PASSWD = MessageType.CS_USER_PASSWD,
		CS_USER_PASSWD2 = -1,
		CS_LOGIN_GAME = -2,
		CS_THEWORLD_START_LOGIN = -3,
		CS_THEWORLD_APPLY_FINISH = -4,
	}
}
