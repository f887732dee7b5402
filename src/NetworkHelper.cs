/*
 * Reports reachability by pinging the host in the PingHost app setting with a 3000 ms timeout; a
 * failed status, a missing setting or any exception returns false.
 */
using System.Net.NetworkInformation;

public static class NetworkHelper
{
    public static bool HasInternet()
    {
        try
        {
            using (var ping = new Ping())
            {
                var result = ping.Send(System.Configuration.ConfigurationManager.AppSettings["PingHost"], 3000);
                return result.Status == IPStatus.Success;
            }
        }
        catch
        {
            return false;
        }
    }
}
