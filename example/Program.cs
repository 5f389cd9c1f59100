/*
 * Writes value args[1] = args[2] under current-user key args[0], then reopens the key and prints
 * the value read back.
 */
using System;
using DeepL.ViewModels.Registry;

class Program
{
    static void Main(string[] args)
    {
        using (var manager = new RegistryManager())
        {
            manager.Get(args[0]).CreateOrOpenKey().SetValue(args[1], args[2]);
            var info = manager.Get(args[0]);
            Console.WriteLine($"{info.FullName} {args[1]} = {info.OpenKey().GetValue(args[1])}");
        }
    }
}
