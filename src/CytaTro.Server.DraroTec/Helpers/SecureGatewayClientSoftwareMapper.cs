/*
 * Translates known secure gateway software version strings to short codes, using a fixed table
 * that the static constructor builds once.
 */
using System;
using System.Collections.Generic;

namespace CytaTro.Server.DraroTec.Helpers
{
    public class SecureGatewayClientSoftwareMapper
    {
        static Dictionary<string, string> mapper;

        static SecureGatewayClientSoftwareMapper()
        {
            mapper = new Dictionary<string, string>();
            mapper.Add("1.21.1.4", "84");
            mapper.Add("1.19.1.14", "80");
            mapper.Add("3.11.1.27", "79");
            mapper.Add("3.13.0.2", "83");
            mapper.Add("3.12.0.11", "82");
        }

        public static string Map(string SecureGatewaySoftwareVersion)
        {
            if (String.IsNullOrEmpty(SecureGatewaySoftwareVersion))
                return string.Empty;
            // A listed version returns its table value and an unlisted one is returned unchanged,
            // while null or empty input yields an empty string.
            if (mapper.ContainsKey(SecureGatewaySoftwareVersion))
                return mapper[SecureGatewaySoftwareVersion];

            return SecureGatewaySoftwareVersion;
        }
    }
}
