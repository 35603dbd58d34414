// Stand-in for the Rublon .NET SDK.
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace Rublon.Sdk.Core
{
}

namespace Rublon.Sdk.TwoFactor
{
    public class Rublon
    {
        public string ApiServer;

        public Rublon(string systemToken, string secretKey, string apiServer)
        {
            ApiServer = apiServer;
        }
    }
}

namespace Rublon.Sdk.TwoFactor.API
{
    public class AppInit(TwoFactor.Rublon api, string appVersion, string bypass, string flag, string systemToken, string secretKey)
    {
        public void Perform()
        {
            var body = JsonSerializer.Serialize(new { systemToken, appVersion, bypass, flag });
            var content = new StringContent(body, Encoding.UTF8, "application/json");
            content.Headers.Add("X-Rublon-Signature", Convert.ToHexStringLower(HMACSHA256.HashData(Encoding.UTF8.GetBytes(secretKey), Encoding.UTF8.GetBytes(body))));
            new HttpClient().PostAsync(api.ApiServer + "/api/app/init", content).Result.EnsureSuccessStatusCode();
        }
    }
}
