/*
 * Response outcome codes: -1 uninitialized, 0 success, and each error a distinct power of two from
 * 1 to 32.
 */
namespace CytaTro.Server.DraroTec
{
    public enum ResponseStates
    {
        State_Uninitialized = -1,
        State_Success = 0,
        State_ConnectionError = 1,
        State_ModuleError = 2,
        State_ModuleMissingError = 8,
        State_LicensingError = 16,
        State_UnknownError = 4,
        State_MFAError = 32
    }

}
