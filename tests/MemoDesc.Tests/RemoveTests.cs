using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace MemoDesc.Tests
{
    public class RemoveTests
    {
        [Fact]
        public void Remove_deletes_data_folder_and_clears_activation()
        {
            string programData = Path.Combine(Path.GetTempPath(), "remove_test_" + Guid.NewGuid().ToString("N"));
            string dataFolder = Path.Combine(programData, "Treineinsite");
            Directory.CreateDirectory(Path.Combine(dataFolder, "Ferramentas"));
            File.WriteAllText(Path.Combine(dataFolder, "Ferramentas", "x.txt"), "x");
            const string keyPath = @"SOFTWARE\Evreren\Treine Tools\MemoDesc";
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
                key.SetValue("Ativacao", "valor");

            string exe = Path.Combine(Path.GetDirectoryName(typeof(RemoveTests).Assembly.Location), "remove.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            var info = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\"" : "") { UseShellExecute = false };
            info.EnvironmentVariables["ProgramData"] = programData;
            using (Process process = Process.Start(info))
                process.WaitForExit(60000);

            Assert.False(Directory.Exists(dataFolder));
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
                Assert.Equal("", key.GetValue("Ativacao"));
        }
    }
}
