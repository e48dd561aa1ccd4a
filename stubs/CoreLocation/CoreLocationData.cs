// Replacement for the CoreLocation plug-in's CoreLocationData: a location and the place names for it.
public class CoreLocationData
{
	public float latitude;
	public float longitude;
	public string administrativeArea;
	public string locality;
}
