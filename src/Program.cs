/*
 * Starts the Windows Forms application with a DeviceLocator window. Before that, it hooks assembly
 * resolution so that an assembly the runtime cannot find is loaded from a matching resource
 * embedded in this executable.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Windows.Forms;

namespace ICC_Device_Locator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {            
            // The handler is registered before the main form is created, so assembly loads that
            // fail while it is built or run can go through it.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnResolveAssembly);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DeviceLocator());
        }

        private static Assembly OnResolveAssembly(object sender, ResolveEventArgs e)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = new AssemblyName(e.Name);

            string dllName = assemblyName.Name + ".dll";
           
            var resources = from name in executingAssembly.GetManifestResourceNames()
                            where name.EndsWith(dllName)
                            select name;
            if (resources.Any())
            {
                var resourceName = resources.First();
                using (Stream stream = executingAssembly.GetManifestResourceStream(resourceName))
                {
                    if (stream == null) return null;

                    // The buffer covers the whole resource, and read or image-format errors give
                    // null instead of throwing.
                    var block = new byte[stream.Length];

                    try
                    {
                        stream.Read(block, 0, block.Length);
                        return Assembly.Load(block);
                    }
                    catch (IOException)
                    {
                        return null;
                    }
                    catch (BadImageFormatException)
                    {
                        return null;
                    }
                }
            }            
            return null;  
        }
    }
}
