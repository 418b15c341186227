/*
 * Parses optional integer and boolean settings from a provider's configuration collection. An
 * absent key gives the default, and a present but malformed or out-of-range value throws
 * ProviderException. It also supplies the default application name.
 */
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Web.Hosting;

namespace DRATERA.Web.Security.Utilities
{
    /// <summary>
    /// Reads provider configuration values, as System.Web's own providers do.
    /// </summary>
    internal static class SecUtility
    {
        internal static int GetIntValue(NameValueCollection config, string valueName, int defaultValue, bool zeroAllowed, int maxValueAllowed)
        {
            string value = config[valueName];
            int result;

            if (value == null)
            {
                return defaultValue;
            }

            // Rejects non-numbers, negatives, zero unless zeroAllowed, and values above
            // maxValueAllowed when that limit is positive; a limit of 0 or less means no upper
            // bound. E.g. "0" with zeroAllowed false, or "50" with limit 20, throws.
            if (!Int32.TryParse(value, out result) || result < 0 || (result == 0 && !zeroAllowed) || (maxValueAllowed > 0 && result > maxValueAllowed))
            {
                throw new ProviderException("The value of '" + valueName + "' must be a " + (zeroAllowed ? "non-negative" : "positive") + " integer" + (maxValueAllowed > 0 ? " not above " + maxValueAllowed : "") + ".");
            }
            return result;
        }

        internal static bool GetBooleanValue(NameValueCollection config, string valueName, bool defaultValue)
        {
            string value = config[valueName];
            bool result;

            if (value == null)
            {
                return defaultValue;
            }

            // Boolean.TryParse accepts "true" or "false" in any case; "1" or "yes" throw.
            if (!Boolean.TryParse(value, out result))
            {
                throw new ProviderException("The value of '" + valueName + "' must be true or false.");
            }
            return result;
        }

        internal static string GetDefaultAppName()
        {
            string name = HostingEnvironment.ApplicationVirtualPath;

            // Outside a hosted application the virtual path is null, so "/" is used.
            return String.IsNullOrEmpty(name) ? "/" : name;
        }
    }
}
