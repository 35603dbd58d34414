/*
 * Defines the checkApplication verb's four required string options; if any is missing, parsing
 * fails and no request is sent.
 */
using CommandLine;

namespace InstallTools
{

    [Verb("checkApplication", HelpText = "CheckApplication request")]
    public class CheckApplication
    {
        [Option('s', "systemToken", Required = true)]
        public string SystemToken { get; set; }

        [Option('k', "secretKey", Required = true)]
        public string SecretKey { get; set; }

        /// <summary>
        /// Only the exact text "bypass" turns bypass on; any other value counts as off.
        /// </summary>
        [Option('f', "failMode", Required = true)]
        public string FailMode { get; set; }

        [Option('a', "api", Required = true)]
        public string API { get; set; }
    }
}
