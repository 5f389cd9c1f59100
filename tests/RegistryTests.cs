/*
 * Runs the registry classes against the real current-user hive under one test key. xUnit builds a
 * fresh instance per test, so Dispose deletes that key and closes opened keys after each test.
 */
using System;
using System.Linq;
using DeepL.ViewModels.Registry;
using Xunit;

public class RegistryTests : IDisposable
{
    const string Key = @"Software\RegistryTests";
    readonly RegistryManager manager = new RegistryManager();

    public void Dispose()
    {
        manager.Remove(Key);
        manager.Dispose();
    }

    [Fact]
    public void Values()
    {
        var key = manager.Get(Key).CreateOrOpenKey();
        key.SetValue("n", "a");
        key.SetValue("n", "b");
        // A second info reopens the same key, proving the second write replaced the first.
        key = manager.Get(Key).OpenKey();
        Assert.Equal("b", key.GetValue("n"));
        key.DeleteValue("n");
        Assert.Null(key.GetValue("n"));
        // Deleting a value that is already gone throws from the underlying key.
        Assert.Throws<ArgumentException>(() => key.DeleteValue("n"));
    }

    [Fact]
    public void SubKeys()
    {
        var key = manager.Get(Key).CreateOrOpenKey();
        key.CreateSubKey("s").SetValue("n", 1);
        Assert.Equal(1, key.OpenSubKey("s").GetValue("n"));
        key.DeleteSubKey("s");
        Assert.Null(key.OpenSubKey("s"));
    }

    [Fact]
    public void Deleting()
    {
        var info = manager.Get(Key);
        info.CreateOrOpenKey().CreateSubKey("s");
        info.DeleteKey();
        // The key no longer exists, so opening yields null.
        Assert.Null(info.OpenKey());
    }

    [Fact]
    public void AddressingAndListing()
    {
        manager.Get(Key).CreateOrOpenKey();
        // Only the path is built; the local-machine key is never opened.
        Assert.Equal(@"HKEY_LOCAL_MACHINE\" + Key, manager.Get(Key, RegistrySpace.LocalMachine).FullName);
        Assert.Contains(manager.All, info => info.Name.Equals("Software", StringComparison.OrdinalIgnoreCase));
    }

    [Fact]
    public void Releasing()
    {
        var key = manager.Get(Key).CreateOrOpenKey();
        manager.Dispose();
        // Dispose closed the very key this wrapper forwards to, so writing through it throws.
        Assert.Throws<ObjectDisposedException>(() => key.SetValue("n", 1));
    }
}
