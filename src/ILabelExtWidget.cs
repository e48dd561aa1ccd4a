/// <summary>
/// Label extension widget kinds, and an interface exposing each widget's kind.
/// </summary>
public enum ELabelExtWidgetType
{
    Emotion,
	GuildWar,
	Sprite,
	Tex,
	AnimSprite,
	AnimTex,
	Link,
	Voice,
	URL,
}

interface ILabelExtWidget
{
    ELabelExtWidgetType widgetType { get; }
}
