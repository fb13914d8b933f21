/*
 * Tests the main window's startup state and the installer's rewrite of the configuration. A plain
 * GestionFichas puts its folders under Entorno.Base, while one from Entorno.Principal uses a
 * different root that holds seven named folders. The installer test copies the shipped config,
 * adds an extra key, runs Install, and checks that the four settings take the given parameters
 * while the extra key is unchanged.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GesFicCom;
using Xunit;

namespace Tests
{
    public class PrincipalTests
    {
        [Fact]
        public void Arranque_con_sus_menus_y_carpetas_bajo_el_exe_o_bajo_PATH()
        {
            // Built directly rather than through Entorno, so its paths sit under Entorno.Base.
            using (GestionFichas principal = new GestionFichas())
            {
                Assert.Equal("Gestión de Fichas Toxicológicas", principal.Text);
                Assert.True(principal.IsMdiContainer);
                Assert.Equal(new[] { "&Fichas", "&Listados", "&Catálogos", "&Herramientas" },
                    principal.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(Entorno.Base, principal.rootPath);
                Assert.Equal(Path.Combine(Entorno.Base, "Ficheros", "Fichas"), principal.workPath);
                Assert.Equal(Path.Combine(Entorno.Base, "AuxTables"), principal.auxTablesPath);
            }
            using (GestionFichas principal = Entorno.Principal())
            {
                Assert.NotEqual(Entorno.Base, principal.rootPath);
                // Takes the last folder name of each path after rootPath. workPath ends in
                // "Fichas" because it lies at Ficheros/Fichas.
                Assert.Equal(new[] { "AuxTables", "ListView", "Fichas", "Help", "Print", "Export", "Validate" },
                    new[] { principal.auxTablesPath, principal.listViewPath, principal.workPath, principal.helpPath, principal.printPath, principal.exportPath, principal.validatePath }
                    .Select(p => p.Substring(principal.rootPath.Length).Split(Path.DirectorySeparatorChar).Last()));
                Assert.StartsWith(principal.rootPath, principal.workPath);
            }
        }

        [Fact]
        public void Instalador_reescribe_los_cuatro_valores_de_la_configuracion()
        {
            string dir = Entorno.Temporal();
            string config = Path.Combine(dir, "GesFicCom.exe.config");
            XDocument original = XDocument.Load(Path.Combine(Entorno.Base, "GesFicCom.exe.config"));
            // The extra OTRA key checks that the installer leaves settings it does not own
            // untouched.
            original.Root.Element("appSettings").Add(new XElement("add", new XAttribute("key", "OTRA"), new XAttribute("value", "igual")));
            original.Save(config);

            GesFicComInstaller instalador = new GesFicComInstaller();
            // The setup program hands these parameters in (Mono's InstallContext would lowercase
            // them when parsed from a command line).
            instalador.Context = new InstallContext();
            instalador.Context.Parameters["INSTALLDIR"] = dir;
            instalador.Context.Parameters["EmpresaName"] = "Química Sur";
            instalador.Context.Parameters["EmpresaLogo"] = "logo.png";
            instalador.Context.Parameters["PublicKey"] = "clave.pub";
            // assemblypath names an exe in the temporary folder, beside the copied config.
            instalador.Context.Parameters["assemblypath"] = Path.Combine(dir, "GesFicCom.exe");
            // Install runs with an empty state table and must show no message.
            Dialogos d = Dialogos.Responder(() => instalador.Install(new Hashtable()));
            Assert.Empty(d.Mensajes);

            // ToDictionary throws on a repeated key, so each setting must appear exactly once
            // after the rewrite.
            var valores = XDocument.Load(config).Descendants("add").ToDictionary(a => a.Attribute("key").Value, a => a.Attribute("value").Value);
            Assert.Equal(dir, valores["PATH"]);
            Assert.Equal("Química Sur", valores["NOMBRE_EMPRESA"]);
            Assert.Equal("logo.png", valores["LOGO_EMPRESA"]);
            Assert.Equal("clave.pub", valores["PUBLIC_KEY"]);
            Assert.Equal("igual", valores["OTRA"]);
        }
    }
}
