/// <summary>
/// Fashion show step kinds with explicit codes; NONE is 0 and LineNumber closes the range at 17.
/// </summary>
public enum FashionShowType
{
    NONE = 0,
    SHOW = 1,
    ROTATION = 2,
    PLAYACTION = 3,
    INPUTDATA = 4,
    SHOWTIME = 5,
    CHANGEAVATAR = 6,
	HANDUP = 7,
	CAMERA = 8,
	GLOBALCAMERA = 9,
	STOPGLOBALCAMERA = 10,	
	MIXROTATION = 11,
	FLASHLIGHT = 12,
	PLAYSCENEEFFECT = 13,
	ChangeDefaultParameter = 14,
	GotoNextPoint = 15,
	DispatchEvent = 16,
	LineNumber = 17,
}
