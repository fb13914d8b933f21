/*
 * Runs as a Windows Installer custom action: after the base install it reads the setup parameters,
 * finds the application's .config file next to the installed assembly, and overwrites four
 * appSettings values with those parameters. Any error is shown in a message box and written to the
 * console, then swallowed so that Install still returns normally.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Configuration.Install;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;
using System.Text;

namespace GesFicCom
{
    /// <summary>
    /// RunInstaller(true) makes installer tooling pick up this class and call Install during setup.
    /// </summary>
    [RunInstaller(true)]
    public class GesFicComInstaller : Installer
    {
        private IContainer components;

        public GesFicComInstaller()
        {
            InitializeComponent();
        }

        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            // The fallbacks before the try stay where a parameter is missing.
            string path = AppDomain.CurrentDomain.BaseDirectory;
            string empresa_name = string.Empty;
            string empresa_logo = string.Empty;
            string publickey = string.Empty;
            string rutaConfig = string.Empty;

            try
            {
                // "assemblypath" is the full path of the assembly being installed, and the config
                // file is located from it.
                path = Context.Parameters["INSTALLDIR"] ?? path;
                empresa_name = Context.Parameters["EmpresaName"] ?? empresa_name;
                empresa_logo = Context.Parameters["EmpresaLogo"] ?? empresa_logo;
                publickey = Context.Parameters["PublicKey"] ?? publickey;
                rutaConfig = Context.Parameters["assemblypath"];

                // Example: "dir\GesFicCom.exe" becomes "dir\" and then "dir\GesFicCom.exe.config".
                // Replace removes every occurrence of the exe name, not only the trailing one.
                StringBuilder fileconfig = new StringBuilder();
                fileconfig.Append(rutaConfig);
                fileconfig.Replace("GesFicCom.exe", string.Empty);
                fileconfig.Append("GesFicCom.exe.config");
                rutaConfig = fileconfig.ToString();

                XDocument Fichero = XDocument.Load(rutaConfig);
                // Each configuration element's appSettings children are collected. If appSettings
                // is missing, Element returns null and the call throws, which lands in the catch
                // without saving.
                var configuraciones = Fichero.Descendants("configuration")
                       .Select(datos => new
                       {
                           adds = datos.Element("appSettings").Elements()
                       });

                foreach (var configuracion in configuraciones)
                {
                    foreach (var add in configuracion.adds)
                    {
                        // Entries lacking a key or value attribute are skipped, and keys other
                        // than these four are left untouched. A missing parameter writes the
                        // empty-string fallback over the existing value.
                        if (add.Attribute("key") != null && add.Attribute("value") != null)
                        {
                            switch (add.Attribute("key").Value)
                            {
                                case "PATH":
                                    add.Attribute("value").Value = path;
                                    break;
                                case "NOMBRE_EMPRESA":
                                    add.Attribute("value").Value = empresa_name;
                                    break;
                                case "LOGO_EMPRESA":
                                    add.Attribute("value").Value = empresa_logo;
                                    break;
                                case "PUBLIC_KEY":
                                    add.Attribute("value").Value = publickey;
                                    break;
                            }
                        }
                    }
                }
                Fichero.Save(rutaConfig);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the setup continues with the config file
                // unchanged or unsaved.
                MessageBox.Show("ERROR: " + ex.Message);
                Console.WriteLine("The service could not be started. Please start the service manually. Error: " + ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, logging the values that were or would have
                // been written.
                Console.WriteLine(path);
                Console.WriteLine(empresa_name + " : " + empresa_logo);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
