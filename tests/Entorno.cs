using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using GesFicCom;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A data root of its own for a test: a temporary folder holding a copy of the shipped
    /// AuxTables, set as the PATH setting that GestionFichas reads.
    /// </summary>
    public static class Entorno
    {
        public static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;

        public static string Temporal()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gesficcom-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Changes an appSetting in memory (through Mono's configuration system, which rebuilds
        /// AppSettings from its loaded configuration on every read).
        /// </summary>
        public static void Configurar(string clave, string valor)
        {
            Assert.NotNull(ConfigurationManager.AppSettings);
            object sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Configuration cfg = (Configuration)sistema.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sistema);
            cfg.AppSettings.Settings.Remove(clave);
            cfg.AppSettings.Settings.Add(clave, valor);
        }

        /// <summary>
        /// The main window on a new data root.
        /// </summary>
        public static GestionFichas Principal()
        {
            string raiz = Temporal();
            string aux = Path.Combine(raiz, "AuxTables");
            Directory.CreateDirectory(aux);
            foreach (string f in Directory.GetFiles(Path.Combine(Base, "AuxTables")))
                File.Copy(f, Path.Combine(aux, Path.GetFileName(f)));
            Configurar("PATH", raiz);
            GestionFichas principal = new GestionFichas();
            Configurar("PATH", "");
            return principal;
        }
    }
}
