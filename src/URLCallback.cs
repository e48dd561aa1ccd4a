using System.Collections;
using System.Net;

/// <summary>
/// Answer of a JSON web request: the status and the decoded object (table) or array (list).
/// </summary>
public delegate void URLCallback(HttpStatusCode statusCode, Hashtable table, ArrayList list, object objParam);
