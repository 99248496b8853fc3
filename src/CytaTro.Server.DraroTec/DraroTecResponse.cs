namespace CytaTro.Server.DraroTec
{
    /// <summary>
    /// The response that IDraroTecClient.SendAsync returns.
    /// </summary>
    public class DraroTecResponse
    {
    }
}
