/*
 * Client contract: one method sends a request with a hosting configuration and asynchronously
 * returns a response; the token allows cancellation.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace CytaTro.Server.DraroTec
{
    public interface IDraroTecClient
    {
        Task<DraroTecResponse> SendAsync(DraroTecRequest request, DraroTecHostingConfig rsContext, CancellationToken token = default);
    }
}
