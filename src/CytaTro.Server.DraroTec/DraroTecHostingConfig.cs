/*
 * Declares enums for the hosting mode, protocol and dispatcher transport channel, and an empty
 * configuration class that the client's send method takes.
 */
using Newtonsoft.Json;
using System.Net.Http;

namespace CytaTro.Server.DraroTec
{
    /// <summary>
    /// SelfHosted and Http are 0, so each is the default value of its enum type.
    /// </summary>
    public enum RoyalMGServiceHostingMode
    {
        SelfHosted = 0,
        Local = 1,
    }

    public enum RoyalMGServiceHostingProtocol
    {
        Http = 0,
        Https = 1,
    }

    public enum RoyalMGDispatcherTransportChannel
    {

        HttpClient,

        DraroTecClient,

        DataLoader
    }

    /// <summary>
    /// The hosting configuration that IDraroTecClient.SendAsync receives.
    /// </summary>
    public class DraroTecHostingConfig
    {
    }
}
