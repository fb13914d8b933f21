using System;
using System.Configuration;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using GesFicCom;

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

        public static void Configurar(string clave, string valor)
        {
            NameValueCollection ajustes = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ajustes, false, null);
            ajustes[clave] = valor;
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
