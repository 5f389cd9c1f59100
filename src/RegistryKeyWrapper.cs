/*
 * Forwards each IRegistryKey call to one Microsoft.Win32.RegistryKey and wraps every returned
 * subkey in a new wrapper.
 */
namespace DeepL.ViewModels.Registry
{
    /// <summary>
    /// Wraps a <see cref="Microsoft.Win32.RegistryKey"/> as an <see cref="IRegistryKey"/>.
    /// </summary>
    public class RegistryKeyWrapper : IRegistryKey
    {
        private readonly Microsoft.Win32.RegistryKey key;

        public RegistryKeyWrapper(Microsoft.Win32.RegistryKey key)
        {
            this.key = key;
        }

        public void SetValue(string name, object value) => key.SetValue(name, value);

        public object GetValue(string name) => key.GetValue(name);

        /// <summary>
        /// Throws ArgumentException when no value has that name.
        /// </summary>
        public void DeleteValue(string name) => key.DeleteValue(name);

        /// <summary>
        /// Returns the existing subkey if present, otherwise creates it.
        /// </summary>
        public IRegistryKey CreateSubKey(string name) => new RegistryKeyWrapper(key.CreateSubKey(name));

        public IRegistryKey OpenSubKey(string name)
        {
            // Opened writable so values can be set or deleted on it; a missing subkey returns null
            // rather than a wrapper around null.
            var subKey = key.OpenSubKey(name, true);
            return subKey == null ? null : new RegistryKeyWrapper(subKey);
        }

        public void DeleteSubKey(string name) => key.DeleteSubKey(name);

        public void Close() => key.Close();
    }
}
