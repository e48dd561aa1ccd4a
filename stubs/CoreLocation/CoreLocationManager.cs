// Plain stand-in for the CoreLocation plug-in's manager: there is no location service here, so neither event is
// ever raised.
public class CoreLocationManager
{
	public delegate void LocationServicesDidUpdateEventHandler(CoreLocationData locationData);
	public delegate void LocationServicesDidFailedEventHandler(bool serviceDisallowed);

	public static event LocationServicesDidUpdateEventHandler locationServicesDidUpdate;
	public static event LocationServicesDidFailedEventHandler locationServicesDidFailed;
}
