using System.IO;

namespace Support.Api
{
    /// <summary>
    /// Keeps the published dictionary schemas: version N lives in subfolder N of the folder, and
    /// the current version is the highest numbered one, 0 when there is none.
    /// </summary>
    public class Kernel
    {
        private const string RequestTypesFileName = "RequestTypes.xsd";
        private const string RegionsFileName = "Regions.xsd";
        private readonly string _folder;

        public Kernel(string folder)
        {
            _folder = folder;
        }

        public string GetCurrentRequestTypesPath()
        {
            return Path.Combine(GetVersionFolder(GetCurrentVersion()), RequestTypesFileName);
        }

        public string GetCurrentRegionsPath()
        {
            return Path.Combine(GetVersionFolder(GetCurrentVersion()), RegionsFileName);
        }

        /// <summary>
        /// Publishes the next version; a null schema is left out of it.
        /// </summary>
        public void IncrementVersion(byte[] requestTypes, byte[] regions)
        {
            string folder = GetVersionFolder(GetCurrentVersion() + 1);
            Directory.CreateDirectory(folder);
            if (requestTypes != null)
                File.WriteAllBytes(Path.Combine(folder, RequestTypesFileName), requestTypes);
            if (regions != null)
                File.WriteAllBytes(Path.Combine(folder, RegionsFileName), regions);
        }

        private int GetCurrentVersion()
        {
            int current = 0;
            if (!Directory.Exists(_folder))
                return current;
            foreach (string folder in Directory.GetDirectories(_folder))
            {
                int version;
                if (int.TryParse(Path.GetFileName(folder), out version) && version > current)
                    current = version;
            }
            return current;
        }

        private string GetVersionFolder(int version)
        {
            return Path.Combine(_folder, version.ToString());
        }
    }
}
