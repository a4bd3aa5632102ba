/// <summary>
/// The server's answer
/// </summary>
public class WebServiceResponse
{
}
