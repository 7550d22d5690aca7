// Stands in for the Aspose libraries (Aspose.Pdf, Aspose.Words, Aspose.Cells, Aspose.Slides), which need a paid
// licence: each member that OfficeTurn calls hands its work to Debian's programs (LibreOffice, poppler-utils, qpdf,
// Ghostscript, mupdf-tools). This file runs those programs.
namespace Aspose
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;

    internal static class Shell
    {
        // Runs a program and returns what it printed; throws with its error output when it fails.
        internal static string Run(string program, params string[] args)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, string.Join(" ", args.Select(a => "\"" + a.Replace("\"", "\\\"") + "\"")));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // qpdf exits 3 when it succeeded with warnings
                if (process.ExitCode != 0 && !(program == "qpdf" && process.ExitCode == 3))
                {
                    throw new Exception(program + ": " + error.Result);
                }
                return output;
            }
        }

        internal static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "officeturn-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // LibreOffice turns the file into the format; every call has a profile of its own, since two calls
        // sharing one fail, and soffice exits 0 even when it wrote nothing.
        internal static string Office(string file, string format, string filter = null)
        {
            string dir = TempDir(), profile = Path.Combine(dir, "profile"), outDir = Path.Combine(dir, "out");
            List<string> args = new List<string> { "-env:UserInstallation=" + new Uri(profile).AbsoluteUri, "--headless" };
            if (filter != null)
            {
                args.Add("--infilter=" + filter);
            }
            args.AddRange(new[] { "--convert-to", format, "--outdir", outDir, Path.GetFullPath(file) });
            try
            {
                Run("soffice", args.ToArray());
            }
            finally
            {
                if (Directory.Exists(profile))
                {
                    Directory.Delete(profile, true);
                }
            }
            string[] made = Directory.Exists(outDir) ? Directory.GetFiles(outDir) : new string[0];
            if (made.Length == 0)
            {
                throw new Exception("soffice: " + file + " was not converted to " + format);
            }
            return made[0];
        }

        // The number of pages; qpdf refuses an encrypted file opened without its password, or with a wrong one.
        internal static int Pages(string pdf, string password)
        {
            try
            {
                return int.Parse(Run("qpdf", "--password=" + password, "--show-npages", pdf).Trim());
            }
            catch (Exception ex) when (ex.Message.Contains("invalid password"))
            {
                throw new Exception("Invalid password", ex);
            }
        }

        // One page (1-based) as a JPEG picture in a temporary file.
        internal static string Jpeg(string pdf, int page, int resolution, int quality)
        {
            string prefix = Path.Combine(TempDir(), "page");
            Run("pdftoppm", "-jpeg", "-jpegopt", "quality=" + quality, "-r", resolution.ToString(),
                "-f", page.ToString(), "-l", page.ToString(), "-singlefile", pdf, prefix);
            return prefix + ".jpg";
        }
    }
}
