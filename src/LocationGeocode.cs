/*
 * Turns a coordinate into a province and city by sending a reverse-geocoding web request and
 * copying the answer into the caller's location data. ConvertLocationData builds the request URL
 * and wraps the data and callback in a GeocodeData, which travels as the request parameter to
 * GetLocationCallback. That handler parses the reply with ParseResult, merges it through SetCity
 * and then hands the location data to the callback, changed or not. One shared instance from
 * GetInstance keeps the throttle time and the reply key names.
 */
using UnityEngine;
using System.Collections;
using System.Net;
using System.Runtime.CompilerServices;

public class LocationGeocode
{
    private class GeocodeData
    {
        public CoreLocationData data;
        public CoreLocationManager.LocationServicesDidUpdateEventHandler callback;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GeocodeData()
        {

        }

        /// <summary>
        /// Runs on every reply, success or failure, so the caller gets its location data back once
        /// the request completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnRequestFinish()
        {
            if (data == null)
                return;
            if (callback != null)
                callback(data);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCity(CityData cityData)
        {
            if (cityData == null)
                return;
            if (data == null)
                return;

            // Both names are converted first, so the checks below see the converted text.
            if (CommonDefines.IsRALVILORVersion())
            {
                cityData.city = StringUtils.ConvertTraditionalChinese(cityData.city);
                cityData.province = StringUtils.ConvertTraditionalChinese(cityData.province);
            }

            if (!string.IsNullOrEmpty(cityData.city))
            {
                data.locality = cityData.city;
            }

            // In this variant administrativeArea takes the city value instead of the province, and
            // without the empty check used for province.
            if (CommonDefines.IsTWAndroidVersion())
            {
                data.administrativeArea = cityData.city;
            }
            else if (!string.IsNullOrEmpty(cityData.province))
            {
                data.administrativeArea = cityData.province;
            }
        }
    }

    public class CityData
    {
        public string province;
        public string city;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CityData()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return province + " " + city;
        }
    }

    static LocationGeocode s_Instance = null;

    string m_HttpRequestPrefix;
    string m_StatusKey;
    string m_ResultKey;
    string m_AddressKey;
    string m_ProvinceKey;
    string m_CityKey;

    /// <summary>
    /// Earliest Time.time at which a new conversion may start; it is zero at first, so the first
    /// call always passes.
    /// </summary>
    float m_fLastCovertTime;

    [MethodImpl(MethodImplOptions.NoInlining)]
    static LocationGeocode()
    {
        
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static LocationGeocode GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new LocationGeocode();
        }
        return s_Instance;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ConvertLocationData(CoreLocationData locationData, CoreLocationManager.LocationServicesDidUpdateEventHandler callback)
    {
        ClientLog.Instance.LogEx("=====> Start ConvertLocationData...");
        
        if(locationData == null)
        {
            ClientLog.Instance.LogError("=====> ConvertLocationData Error : locationData is null.");
            return;
        }
        // Throttle: a call at Time.time 10 sets the limit to 12, so a call at 11.5 is dropped
        // without invoking the callback, while one at 12 goes through.
        if (Time.time < m_fLastCovertTime)
        {
            ClientLog.Instance.LogError("=====> ConvertLocationData Cancel : Time limit.");
            return;
        }
        m_fLastCovertTime = Time.time + 2f;
        // The prefix is rebuilt on each accepted call from three settings joined in order; it is
        // empty only if all three are empty, and then the callback gets the data unchanged.
        m_HttpRequestPrefix = DataLoader.GetInstance().GetDefaultIniString("BaiduMapWebService", "Request", string.Empty);
        m_HttpRequestPrefix += DataLoader.GetInstance().GetDefaultIniString("BaiduMapWebService", "Key", string.Empty);
        m_HttpRequestPrefix += DataLoader.GetInstance().GetDefaultIniString("BaiduMapWebService", "Location", string.Empty);
        if (string.IsNullOrEmpty(m_HttpRequestPrefix))
        {
            ClientLog.Instance.LogError("Location Geocode Error: Empty Request");
            if (callback != null)
                callback(locationData);
            return;
        }
        URLParams param = new URLParams();
        param.Callback = GetLocationCallback;
        GeocodeData data = new GeocodeData();
        data.data = locationData;
        data.callback = callback;
        param.Param = data;
        // Invariant culture keeps the decimal point a period whatever the device locale, giving
        // for example 31.2,121.5 with latitude first.
        string request = m_HttpRequestPrefix + locationData.latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + locationData.longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
        HttpUtil.Instance.RequestUrl(request, param, false);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void GetLocationCallback(HttpStatusCode statusCode, Hashtable table, ArrayList list, object objParam)
    {
        GeocodeData data = (GeocodeData)objParam;
        if (data == null)
            return;

        // A non-OK status or a missing table leaves the data untouched; only the log message
        // differs.
        if (statusCode == HttpStatusCode.OK && table != null)
        {
            CityData cityData = ParseResult(table);
            data.SetCity(cityData);
        }
        else
        {
            if (statusCode == HttpStatusCode.OK)
            {
                ClientLog.Instance.LogError("Location Geocode Error: Wrong data format");
            }
            else
            {
                ClientLog.Instance.LogError("Location Geocode Error: " + statusCode);
            }
        }
        data.OnRequestFinish();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CityData ParseResult(Hashtable table)
    {
        if (table == null)
            return null;

        CityData data = null;
        Hashtable address = null;
        try
        {
            // The reply must hold both the status and result keys, the status must parse as the
            // integer 0, and result must contain an address table; any other shape logs an error
            // and returns null.
            if (table.ContainsKey(m_StatusKey) && table.ContainsKey(m_ResultKey))
            {
                int status;

                if (!int.TryParse(table[m_StatusKey].ToString(), out status))
                {
                    ClientLog.Instance.LogError("Location Geocode Error: Wrong data format");
                    return null;
                }
                if (status != 0)
                {
                    ClientLog.Instance.LogError("Location Geocode Error: Status " + status);
                    return null;
                }

                Hashtable result = table[m_ResultKey] as Hashtable;
                if (result != null && result.ContainsKey(m_AddressKey))
                {

                    address = result[m_AddressKey] as Hashtable;
                }
                else
                {
                    ClientLog.Instance.LogError("Location Geocode Error: Wrong data format");
                    return null;    
                }

                if (address == null)
                {
                    ClientLog.Instance.LogError("Location Geocode Error: Wrong data format");
                    return null;
                }
                // Province and city are each optional; a missing key leaves that field null, which
                // SetCity skips when filling locality and province.
                data = new CityData();
                if (address.ContainsKey(m_ProvinceKey))
                    data.province = address[m_ProvinceKey].ToString();
                if (address.ContainsKey(m_CityKey))
                    data.city = address[m_CityKey].ToString();

                ClientLog.Instance.LogEx("Get location result: " + data);
                return data;
            }
            else
            {
                ClientLog.Instance.LogError("Location Geocode Error: Wrong data format");
                return null;
            }
        }
        catch (System.Exception ex)
        {
            ClientLog.Instance.LogError("Location Geocode Error: " + ex.Message);
        }
        return null;
    }
}
