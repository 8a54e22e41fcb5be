// Stands in for the host framework's string table and its UI error.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// Reads the program's string tables: every manifest resource whose name ends in
    /// ".Strings.resources". An unknown key gives the key itself.
    /// </summary>
    public static class EpiString
    {
        private static List<ResourceManager> managers;

        public static string GetString(string key)
        {
            if (managers == null)
            {
                managers = new List<ResourceManager>();
                Assembly assembly = typeof(EpiString).Assembly;
                foreach (string name in assembly.GetManifestResourceNames())
                {
                    if (name.EndsWith(".Strings.resources", StringComparison.Ordinal))
                    {
                        managers.Add(new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly));
                    }
                }
            }
            foreach (ResourceManager manager in managers)
            {
                string text = manager.GetString(key);
                if (text != null)
                {
                    return text;
                }
            }
            return key;
        }
    }

    /// <summary>
    /// An error meant for the user; thrown from a column handler it cancels the edit.
    /// </summary>
    public class UIException : Exception
    {
        public UIException()
        {
        }

        public UIException(string message)
            : base(message)
        {
        }
    }
}
