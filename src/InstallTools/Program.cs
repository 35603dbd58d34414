/*
 * Parses the checkApplication arguments and, on success, builds a Rublon client from them and runs
 * one AppInit request with a bypass flag taken from the fail mode.
 */
using CommandLine;
using Rublon.Sdk.Core;
using Rublon.Sdk.TwoFactor;
using Rublon.Sdk.TwoFactor.API;

namespace InstallTools
{
    class Program
    {
        static void Main(string[] args)
        {
            Parser.Default.ParseArguments<CheckApplication>(args)
                .WithParsed(options =>
                {
                    SendCheckApplicationRequest(options);
                });

        }

        private static void SendCheckApplicationRequest(CheckApplication opt)
        {
            var api = new Rublon.Sdk.TwoFactor.Rublon(opt.SystemToken, opt.SecretKey, opt.API);

            // The comparison is case-sensitive, so "Bypass" gives false.
            bool bypass = opt.FailMode == "bypass";

            // Both flags are passed as the strings "True" or "False", as bool.ToString produces
            // them.
            var appInit = new AppInit(api, "1.5.0", bypass.ToString(), false.ToString(), opt.SystemToken, opt.SecretKey);
            appInit.Perform();
        }

    }
}
