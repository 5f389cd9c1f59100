namespace DeepL.ViewModels.Registry
{
    /// <summary>
    /// Represents an object that reads/writes a registry key:
    /// functions follow given respective <see cref="Microsoft.Win32.RegistryKey"/> methods.
    /// </summary>
    public interface IRegistryKey
    {
        /// <summary>
        /// Writes the value under the given name, replacing any value already stored there.
        /// </summary>
        void SetValue(string name, object value);

        object GetValue(string name);

        void DeleteValue(string name);

        IRegistryKey CreateSubKey(string name);

        IRegistryKey OpenSubKey(string name);

        void DeleteSubKey(string name);

        /// <summary>
        /// Call when finished with the key so its handle is released.
        /// </summary>
        void Close();
    }
}
