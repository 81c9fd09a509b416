using System;
using System.Reflection;

namespace LormeTec.Primero
{
    public partial class App
    {
        /// <summary>
        /// Loads the referenced assemblies ahead of use, so the first screens open without that
        /// delay; runs on a pool thread.
        /// </summary>
        public static void PreLoadDlls(object state)
        {
            foreach (var name in Assembly.GetExecutingAssembly().GetReferencedAssemblies())
            {
                try
                {
                    Assembly.Load(name);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }
    }
}
