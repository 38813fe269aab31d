// Prints the size of each icon named on the command line.
// Run: mono example/bin/Debug/net48/Example.exe RT EDT Wave_File
using System;
using System.Drawing;
using System.Reflection;
using PachydermGH.Properties;

static class Program
{
    static void Main(string[] args)
    {
        foreach (string name in args)
        {
            PropertyInfo property = typeof(Resources).GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic);
            if (property == null || property.PropertyType != typeof(Bitmap))
            {
                Console.WriteLine(name + ": no such icon");
                continue;
            }
            Bitmap icon = (Bitmap)property.GetValue(null);
            Console.WriteLine(name + ": " + icon.Width + "x" + icon.Height);
        }
    }
}
