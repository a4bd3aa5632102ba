/// <summary>
/// A request to the server
/// </summary>
public class ServerRequest
{
}
