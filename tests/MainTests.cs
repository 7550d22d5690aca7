namespace OfficeTurn.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net.Sockets;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    // Main signs in through the Service1 stand-in, started here as start.sh starts it.
    public class MainTests : IDisposable
    {
        private readonly Process service;

        public MainTests()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Service1/bin/Debug/net48/Service1.exe");
            service = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !Answers(); i++)
            {
                Thread.Sleep(200);
            }
        }

        private static bool Answers()
        {
            try
            {
                new TcpClient("localhost", 8733).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose() => service.Kill();

        private static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        [Fact]
        public void LoginRefusesAWrongPasswordAndKeepsTheUserForTheConverters()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Main main = new Main();
            Find(main, "txtUser").Text = "test";
            Find(main, "txtPass").Text = "wrong";
            ListFileTests.Click(Find(main, "btnLogin"));
            Assert.Equal("用户名或密码错误", Find(main, "labLogin").Text);

            Find(main, "txtPass").Text = "123456";
            ListFileTests.Click(Find(main, "btnLogin"));
            Assert.Equal("test 已登录", Find(main, "labLogin").Text);
            ListFile listFile = (ListFile)Find(main, "ListFile");
            Assert.Equal("pdf2word", listFile.strMethod);
            Assert.Equal("test", typeof(ListFile).GetField("username", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(listFile));
        }
    }
}
