/*
 * Addresses one registry key by name and space. It opens or creates that key through the manager
 * when asked, and keeps the last opened key so that Close and DeleteKey can release it.
 */
namespace DeepL.ViewModels.Registry
{
    /// <summary>
    /// Holds the name and space of a registry key and the key opened through it.
    /// </summary>
    public class RegistryKeyInfo : IRegistryKeyInfo
    {
        private readonly IRegistryManager manager;
        /// <summary>
        /// Last key returned by OpenKey or CreateOrOpenKey, or null; Close resets it.
        /// </summary>
        private IRegistryKey key;

        public RegistryKeyInfo(IRegistryManager manager, string name, RegistrySpace registrySpace)
        {
            this.manager = manager;
            Name = name;
            RegistrySpace = registrySpace;
        }

        public string Name { get; }

        /// <summary>
        /// Prefixes the root's name, e.g. HKEY_CURRENT_USER\Software\X.
        /// </summary>
        public string FullName => RegistryManager.SpaceKey(RegistrySpace).Name + "\\" + Name;

        public RegistrySpace RegistrySpace { get; }

        /// <summary>
        /// Yields null when the key does not exist.
        /// </summary>
        public IRegistryKey OpenKey() => key = manager.OpenRegistrySpaceKey(RegistrySpace).OpenSubKey(Name);

        public IRegistryKey CreateOrOpenKey() => key = manager.OpenRegistrySpaceKey(RegistrySpace).CreateSubKey(Name);

        public void DeleteKey()
        {
            // Releases the held key first, then the manager deletes the key with all its subkeys.
            Close();
            manager.Remove(Name, RegistrySpace);
        }

        public void Close()
        {
            key?.Close();
            key = null;
        }
    }
}
