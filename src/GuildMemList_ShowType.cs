/// <summary>
/// Guild member list views; Prac_List is 2, and Max, 3, counts views.
/// </summary>
public enum GuildMemList_ShowType
{ 
    GuildMember = 0,//查看公会成员列表
    ApplyList,//查看申请列表
    Prac_List,
    Max
}
