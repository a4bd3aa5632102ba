/*
 * Sends each argument to the wrapper as an event, then queues a request built from the key=value
 * arguments, prints its fields and answers it.
 */
#:project ../src/Program.csproj
// Plays the part of Unity, its native wrapper and the server.
using UnityEngine;

var wrapper = new GameObject().AddComponent<WrapperCallbackObject>();
wrapper.CallbackAction = e => Console.WriteLine($"event: {e}");
Array.ForEach(args, wrapper.CallbackMethod);

// Splits at the first '=' only, so a=b=c gives key a and value b=c; a repeated key makes
// ToDictionary throw.
var fields = args.Where(a => a.Contains('=')).Select(a => a.Split('=', 2)).ToDictionary(p => p[0], p => p[1]);
var queued = new APIQueueObject(new ServerRequest(), fields, r => Console.WriteLine("callback: answered"));
foreach (var kvp in queued.PostFields) {
    Console.WriteLine($"queued: {kvp.Key}={kvp.Value}");
}
queued.Callback(new WebServiceResponse());
