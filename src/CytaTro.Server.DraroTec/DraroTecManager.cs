using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

namespace CytaTro.Server.DraroTec
{
}
