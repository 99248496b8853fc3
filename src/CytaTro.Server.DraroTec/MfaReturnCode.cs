namespace CytaTro.Server.DraroTec
{
    /// <summary>
    /// All codes are negative; minus one means no error.
    /// </summary>
    public enum MfaReturnCode
    {
        /// <summary>
        /// Not available (No Error)
        /// </summary>
        NotAvailable = -1,

        /// <summary>
        /// it is not supported anymore to configure MFA through royalAuth API
        /// </summary>
        ConfigureMfaProviderIsNotSupportedAnymore = -2,

        /// <summary>
        /// No or wrong MFA code was provided
        /// </summary>
        NoOrWrongMfaCodeProvided = -3,

        /// <summary>
        /// MFA configurattion for user is required
        /// </summary>
        MfaConfigurationRequiredForUser = -4,

        /// <summary>
        /// MFA configurattion for user is already existing
        /// </summary>
        MfaConfigurationAlreadyExistingForUser = -5,

        /// <summary>
        /// MFA has deny code, so it will directly deny mfa
        /// </summary>
        MfaDeny = -6,
    }
}
