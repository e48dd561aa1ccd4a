using System.Net;

/// <summary>
/// Answer of a raw web request: the response itself, or null when it failed or timed out.
/// </summary>
public delegate void URLCallback2(HttpWebResponse response, object objParam);
