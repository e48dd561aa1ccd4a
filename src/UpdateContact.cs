/// <summary>
/// The argument of the chat contact list events (Chat_AddChatTypeList, Chat_DelChatTypeList,
/// Chat_UpdateChatTypeContent, Chat_SelectChatTypeList): the contact and the list it stands in.
/// </summary>
public class UpdateContact
{
	public ChatContactInfo info;
	public ERelationType eType;

	public UpdateContact(ChatContactInfo info, ERelationType eType)
	{
		this.info = info;
		this.eType = eType;
	}
}
