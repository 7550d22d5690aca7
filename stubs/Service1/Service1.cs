// Stands in for the remote Service1 server, OfficeTurn's sign-in and usage server, which is the maker's and can't
// be had. It hosts the program's own IService1 on this machine, at the address in App.config, and keeps the users
// and the number of free conversions a user has each day from its appSettings. Nobody is a member: there is no
// billing here, and the daily free number always holds.
namespace Service1Server
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.ServiceModel;
    using System.Threading;
    using OfficeTurn.ServiceReference1;

    // A new instance answers each call; what lasts between calls is static.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class Service1 : IService1
    {
        // users: "name:password;name:password"
        private static readonly Dictionary<string, string> users = ConfigurationManager.AppSettings["users"]
            .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(u => u.Split(':')).ToDictionary(u => u[0], u => u[1]);
        private static readonly int freeTimes = int.Parse(ConfigurationManager.AppSettings["freeTimes"]);
        // conversions counted today, by user and day
        private static readonly Dictionary<string, int> turned = new Dictionary<string, int>();

        private bool known(string username, string userpass)
        {
            return username != null && users.ContainsKey(username) && users[username] == userpass;
        }

        private string today(string username)
        {
            return username + "|" + DateTime.Today.ToString("yyyy-MM-dd");
        }

        public string loadPdf()
        {
            return ConfigurationManager.AppSettings["loadPdf"] ?? "1";
        }

        public string login(string username, string userpass)
        {
            return known(username, userpass) ? "0|登录成功|0" : "1|用户名或密码错误|0";
        }

        public string canTurn(string username, string userpass, string cpu)
        {
            if (!known(username, userpass))
            {
                return "2|用户未登录";
            }
            int count;
            lock (turned)
            {
                turned.TryGetValue(today(username), out count);
            }
            return count >= freeTimes ? "1|今天的转换次数已用完" : "0|可以转换";
        }

        public string insertpdf(string username, string userpass, string method, string cpu)
        {
            if (!known(username, userpass))
            {
                return "2|用户未登录";
            }
            lock (turned)
            {
                int count;
                turned.TryGetValue(today(username), out count);
                turned[today(username)] = count + 1;
            }
            return "0|" + method;
        }

        static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(Service1)))
            {
                host.Open();
                Console.WriteLine("Service1 ready at " + host.Description.Endpoints[0].Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
