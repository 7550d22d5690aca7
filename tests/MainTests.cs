namespace OfficeTurn.Tests
{
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    // Main signs in, and its file list converts, through the Service1 stand-in, started once for them as start.sh starts it.
    public class MainTests : IClassFixture<MainTests.Service>
    {
        public class Service : IDisposable
        {
            private readonly Process service;

            public Service()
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
        }

        private static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        private static void Login(Main main, string password)
        {
            Find(main, "txtUser").Text = "test";
            Find(main, "txtPass").Text = password;
            ListFileTests.Click(Find(main, "btnLogin"));
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndKeepsTheUserForTheConverters()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Main main = new Main();
            Login(main, "wrong");
            Assert.Equal("用户名或密码错误", Find(main, "labLogin").Text);

            Login(main, "123456");
            Assert.Equal("test 已登录", Find(main, "labLogin").Text);
            ListFile listFile = (ListFile)Find(main, "ListFile");
            Assert.Equal("pdf2word", listFile.strMethod);
            Assert.Equal("test", typeof(ListFile).GetField("username", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(listFile));
        }

        // Runs the job while pressing OK on each message box that it shows, as a user does.
        private static void Answering(Action job)
        {
            bool done = false;
            Thread answer = new Thread(() =>
            {
                HashSet<Form> answered = new HashSet<Form>();
                while (!done)
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        if (answered.Add(box))
                        {
                            box.BeginInvoke(new Action(box.Close));
                        }
                    }
                    Thread.Sleep(100);
                }
            });
            answer.Start();
            job();
            done = true;
            answer.Join();
        }

        private static string State(ListFile listFile, string name) => ListFileTests.Row(listFile, name, "labelstate").Text;

        [Fact]
        public void AFailedConversionIsShownAsFailed()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Main main = new Main();
            Login(main, "123456");
            string bad = ConverterTests.Bad(Path.GetTempPath());

            // merging: every file of a merge that failed
            ListFileTests.Click(Find(main, "pdfmerge"));
            ListFile listFile = (ListFile)Find(main, "ListFile");
            listFile.addFile(ConverterTests.Data("one.pdf"));
            listFile.addFile(bad);
            Answering(listFile.outAllFile);
            Assert.All(listFile.list, f => Assert.Equal("转换失败", State(listFile, f.fileName)));

            // all files, one by one
            ListFileTests.Click(Find(main, "pdf2txt"));
            listFile = (ListFile)Find(main, "ListFile");
            listFile.addFile(bad);
            Answering(listFile.outAllFile);
            Assert.Equal("转换失败", State(listFile, "bad.pdf"));

            // one file, from its row
            ListFileTests.Click(Find(main, "pdfcompress"));
            listFile = (ListFile)Find(main, "ListFile");
            listFile.addFile(bad);
            Answering(() =>
            {
                ListFileTests.Click(ListFileTests.Row(listFile, "bad.pdf", "picStart"));
                for (int i = 0; i < 600 && !State(listFile, "bad.pdf").StartsWith("转换"); i++)
                {
                    Thread.Sleep(100);
                }
            });
            Assert.Equal("转换失败", State(listFile, "bad.pdf"));
        }
    }
}
