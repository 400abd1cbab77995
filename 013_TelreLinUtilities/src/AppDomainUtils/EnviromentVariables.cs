/*
 * Copies the process environment variables into a string dictionary keyed by name, casting each
 * key and value out of the non-generic IDictionary entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreLin.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return Environment.GetEnvironmentVariables()
                .Cast<System.Collections.DictionaryEntry>()
                .ToDictionary(kvp => (string)kvp.Key, kvp => (string)kvp.Value);
        }
    }
}
