namespace remove
{
    class Program
    {
        static void Main(string[] args)
        {
            string keyPath = @"SOFTWARE\Evreren\Treine Tools\MemoDesc";
            string programData = System.Environment.GetEnvironmentVariable("ProgramData");
            try
            {
                bool v = true;
                System.IO.Directory.Delete(System.IO.Path.Combine(programData, "Treineinsite"), v);
                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(keyPath);
                registryKey.SetValue("Ativacao", "");
            }
            catch
            {

            }
            return;
        }
    }
}
