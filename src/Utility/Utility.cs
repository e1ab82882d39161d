/*
 * Sends a message through the Telegram Bot API with a blocking GET request and returns the raw
 * response body, while the marshaling attributes let unmanaged callers pass and receive UTF-16
 * strings.
 */
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Web;

namespace Utility
{
    public class UtilityLibrary
    {
        static HttpClient client = new HttpClient();

        [return: MarshalAs(UnmanagedType.LPWStr)]
        public static string SendTelegramMessage(
            [MarshalAs(UnmanagedType.LPWStr)]string sMessageContent,
            [MarshalAs(UnmanagedType.LPWStr)]string sToken,
            [MarshalAs(UnmanagedType.LPWStr)]string sChatID
        )
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Only the message text is URL-encoded; the token and chat ID are inserted as given.
            var valuesTele = string.Format("https://api.telegram.org/bot{0}/sendMessage?chat_id={1}&text={2}", sToken, sChatID, HttpUtility.UrlEncode(sMessageContent));

            client = new HttpClient();
            // Blocks on both the send and the body read, and returns the body even for error
            // status codes.
            string result = client.GetAsync(valuesTele).Result.Content.ReadAsStringAsync().Result;
            return result;
        }

    }

}
