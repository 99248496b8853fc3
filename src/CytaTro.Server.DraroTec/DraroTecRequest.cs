namespace CytaTro.Server.DraroTec
{
    /// <summary>
    /// The request that IDraroTecClient.SendAsync sends.
    /// </summary>
    public class DraroTecRequest
    {
    }
}
