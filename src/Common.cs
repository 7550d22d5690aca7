namespace OfficeTurn
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;

    public class Common
    {
        /// <summary>
        /// 本机处理器标识：Windows 读环境变量，其他系统读 /proc/cpuinfo（Mono 下没有 WMI）
        /// </summary>
        public static string GetCpuInfo()
        {
            string cpu = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
            if (string.IsNullOrEmpty(cpu) && File.Exists("/proc/cpuinfo"))
            {
                cpu = string.Join(";", File.ReadAllLines("/proc/cpuinfo")
                    .Where(l => l.StartsWith("vendor_id") || l.StartsWith("model name") || l.StartsWith("CPU implementer") || l.StartsWith("CPU part"))
                    .Distinct());
            }
            return Environment.ProcessorCount + "|" + cpu;
        }

        /// <summary>
        /// 用文件管理器打开文件夹；Mono 的 Process.Start 打不开文件夹，其他系统交给 xdg-open
        /// </summary>
        public static void OpenFolder(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + path + "\"");
            }
            else
            {
                Process.Start(path);
            }
        }
    }
}
