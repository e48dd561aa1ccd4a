/// <summary>
/// Called with the clicked guild row's guild and its new selection state.
/// </summary>
public delegate void OnGuildCtrlClickCallBack(IxbeLix.GuildBaseInfo guildInfo, bool setSelected);
