using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace SetupPpdmPwsh
{
    class Program
    {
        static void Main(string[] args)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            StreamReader reader = new StreamReader(assembly.GetManifestResourceStream("SetupPpdmPwsh.SetupPpdmPwsh.ps1"));
            string str = reader.ReadToEnd();
            // create temp script file
            string tempfile = Path.Combine(Path.GetTempPath(), "feed62309c95.ps1");
            using (StreamWriter outputFile = new StreamWriter(tempfile))
            {
                outputFile.AutoFlush = true;
                outputFile.Write(str);
            }
            // run the script
            Process runCmd = new Process();
            runCmd.StartInfo.FileName = "C:\\windows\\system32\\windowspowershell\\v1.0\\powershell.exe";
            runCmd.StartInfo.Arguments = string.Format("-executionpolicy unrestricted -file \"{0}\"", tempfile);
            runCmd.StartInfo.CreateNoWindow = false;
            runCmd.StartInfo.UseShellExecute = false;
            runCmd.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            runCmd.Start();
            runCmd.Close();
        }
    }
}
