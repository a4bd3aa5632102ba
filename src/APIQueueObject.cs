/*
 * Holds a server request, its post fields and a response callback as one queued item, fixed at
 * construction.
 */
using System;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// An API request, stored in a blocking API queue
/// </summary>
public class APIQueueObject
{
    public APIQueueObject(ServerRequest request, IDictionary<string, string> postFields, Action<WebServiceResponse> callback)
    {
        Request   = request;
        // Snapshots the fields into a new dictionary so later edits by the caller don't reach the
        // queue; a null argument stays null.
        PostFields = postFields?.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        Callback  = callback;
    }

    public ServerRequest                     Request    { get; private set; }
    public Dictionary<string, string>        PostFields { get; private set; }
    public Action<WebServiceResponse> Callback   { get; private set; }
}
