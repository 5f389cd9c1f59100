/*
 * Hands out key descriptions for names under the current-user or local-machine root. It records
 * each one it creates and closes their held keys on Dispose.
 */
using System.Collections.Generic;
using System.Linq;

namespace DeepL.ViewModels.Registry
{
    /// <summary>
    /// Works with the OS registry through <see cref="Microsoft.Win32.Registry"/>.
    /// </summary>
    public class RegistryManager : IRegistryManager
    {
        /// <summary>
        /// Gains an entry on every Get call, including those made by All; nothing removes entries.
        /// </summary>
        private readonly List<IRegistryKeyInfo> infos = new List<IRegistryKeyInfo>();

        /// <summary>
        /// Lists only top-level names under the current-user root, registering each as a new info.
        /// </summary>
        public IEnumerable<IRegistryKeyInfo> All => SpaceKey(RegistrySpace.CurrentUser).GetSubKeyNames().Select(name => Get(name));

        public IRegistryKeyInfo Get(string name, RegistrySpace space = RegistrySpace.CurrentUser)
        {
            var info = new RegistryKeyInfo(this, name, space);
            infos.Add(info);
            return info;
        }

        /// <summary>
        /// Deletes the whole subtree; false makes a missing key no error.
        /// </summary>
        public void Remove(string name, RegistrySpace space = RegistrySpace.CurrentUser) => SpaceKey(space).DeleteSubKeyTree(name, false);

        public IRegistryKey OpenRegistrySpaceKey(RegistrySpace space) => new RegistryKeyWrapper(SpaceKey(space));

        public void Dispose() => infos.ForEach(info => info.Close());

        /// <summary>
        /// Any space other than CurrentUser maps to LocalMachine.
        /// </summary>
        internal static Microsoft.Win32.RegistryKey SpaceKey(RegistrySpace space) =>
            space == RegistrySpace.CurrentUser ? Microsoft.Win32.Registry.CurrentUser : Microsoft.Win32.Registry.LocalMachine;
    }
}
