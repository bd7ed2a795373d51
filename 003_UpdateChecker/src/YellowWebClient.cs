using System.Net;

/// <summary>
/// The web client CSEND sends its log requests with.
/// </summary>
public class YellowWebClient : WebClient
{
}
