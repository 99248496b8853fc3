/*
 * Two-value execution mode; Async is 0, so it is the default.
 */
namespace CytaTro.Server.DraroTec
{
    public enum ExecutionMode {
        Async,
        Sync
    }
}
