using System;
using System.Collections.Generic;

namespace DeepL.ViewModels.Registry
{
    /// <summary>
    /// Represents manager for working with registry.
    /// </summary>
    public interface IRegistryManager : IDisposable
    {
        /// <summary>
        /// Registry keys in <see cref="RegistrySpace.CurrentUser"/> space.
        /// </summary>
        IEnumerable<IRegistryKeyInfo> All { get; }

        /// <summary>
        /// Get registry key by it's name from <see cref="RegistrySpace.CurrentUser"/> or custom space.
        /// </summary>
        IRegistryKeyInfo Get(string name, RegistrySpace space = RegistrySpace.CurrentUser);

        /// <summary>
        /// Remove registry key with it's content.
        /// </summary>
        void Remove(string name, RegistrySpace space = RegistrySpace.CurrentUser);

        /// <summary>
        /// Used for sub-key creation.
        /// </summary>
        IRegistryKey OpenRegistrySpaceKey(RegistrySpace space);
    }
}
