using System;
using System.Reflection;

namespace QuareTix
{
    /// <summary>
    /// Information about the program taken from its assembly.
    /// </summary>
    public static class Info
    {
        /// <summary>
        /// The version of the program, e.g. "1.0.0.0".
        /// </summary>
        public static string GetAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
