namespace DeepL.ViewModels.Registry
{
    /// <summary>
    /// Represents an object that holds link to registry key and it's name.
    /// </summary>
    public interface IRegistryKeyInfo
    {
        /// <summary>
        /// Name without full registry space path.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Full (with name) path to registry key.
        /// </summary>
        string FullName { get; }

        /// <summary>
        /// Space in OS registry.
        /// </summary>
        RegistrySpace RegistrySpace { get; }

        /// <summary>
        /// Opens an existing key; CreateOrOpenKey is the variant that makes the key when absent.
        /// </summary>
        IRegistryKey OpenKey();

        IRegistryKey CreateOrOpenKey();

        void DeleteKey();

        /// <summary>
        /// Releases the key opened through this info.
        /// </summary>
        void Close();
    }
}
