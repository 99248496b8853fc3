using System.ComponentModel;

namespace CytaTro.Server.DraroTec
{
    /// <summary>
    /// Each Description attribute gives the display text for that provider.
    /// </summary>
    public enum MfaProvider
    {
        /// <summary>
        /// Not Available
        /// </summary>
        [Description("Not Available")]
        NotAvailable = 0,

        /// <summary>
        /// Generic TOTP Authenticator
        /// </summary>
        [Description("Generic TOTP Authenticator")]
        Generic_TOTP = 1,

        /// <summary>
        /// Yubikey
        /// </summary>
        [Description("Yubikey")]
        Yubikey = 2,

        /// <summary>
        /// Duo
        /// </summary>
        [Description("Duo")]
        Duo = 3,


    }
}
