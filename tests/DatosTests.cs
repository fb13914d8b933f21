/*
 * Tests the GesFicCom data layer. It covers saving and loading the company, ingredient and product
 * lists through ProcessDatos, the state texts for each action, a product's ficha, its check
 * against Fichas.xsd, and the rewriting of old files through the migration form. Each save runs
 * inside Dialogos.Responder, which accepts the message boxes opened and keeps their texts, so a
 * test checks the single message as well as the XML written. Some tests write old or broken XML by
 * hand to show how it is translated or rejected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GesFicCom;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ProcessDatos files, the state texts, the ficha file and its schema, and the migration.
    /// </summary>
    public class DatosTests
    {
        [Fact]
        public void Empresas_ida_y_vuelta_con_logo_relativo_a_ListView()
        {
            string listView = Entorno.Temporal();
            string logo = Path.Combine(listView, "logo.png");
            // A real 4x4 PNG is written so loading can build an image; the second company has no
            // logo at all.
            new Bitmap(4, 4).Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            ProcessDatos pd = new ProcessDatos();
            List<Empresa> empresas = new List<Empresa> {
                new Empresa(false, "Química Sur", logo, "B12345678", "C/ Mayor 1", "911111111", "922222222", "info@sur.es", "Ana", "Gerente"),
                new Empresa { nombre = "Sin logo" } };

            Dialogos d = Dialogos.Responder(() => pd.guardarEmpresas(empresas, listView, "EMPRESAS.xml"));
            Assert.Contains("Empresas Guardadas Correctamente.", d.Mensajes.Single());
            // LOGO holds only the file name, relative to the ListView folder passed to the save;
            // loading joins it back into the full path.
            Assert.Equal("logo.png", XDocument.Load(Path.Combine(listView, "EMPRESAS.xml")).Descendants("EMPRESA").First().Attribute("LOGO").Value);

            List<Empresa> cargadas = pd.cargarEmpresas(listView, Path.Combine(listView, "EMPRESAS.xml"));
            Assert.Equal(2, cargadas.Count);
            Assert.Equal(logo, cargadas[0].logofile);
            Assert.NotNull(cargadas[0].logo);
            Assert.Equal(new[] { "Química Sur", "B12345678", "C/ Mayor 1", "911111111", "922222222", "info@sur.es", "Ana", "Gerente" },
                new[] { cargadas[0].nombre, cargadas[0].cif, cargadas[0].direccion, cargadas[0].telefono, cargadas[0].fax, cargadas[0].email, cargadas[0].personacontacto, cargadas[0].cargo });
            // A company without a logo loads with an empty path and no image rather than failing.
            Assert.Equal("", cargadas[1].logofile);
            Assert.Null(cargadas[1].logo);
            // A missing file gives an empty list, not an exception; ingredients and products below
            // behave the same.
            Assert.Empty(pd.cargarEmpresas(listView, Path.Combine(listView, "NO.xml")));
        }

        [Fact]
        public void Ingredientes_ida_y_vuelta_y_fichero_ausente()
        {
            // The nuevo subfolder does not exist yet, so the save has to create it before the load
            // can find the file.
            string dir = Path.Combine(Entorno.Temporal(), "nuevo");
            ProcessDatos pd = new ProcessDatos();
            Componente_Hoja c = new Componente_Hoja(false, "Peligrosidad 1", "Metanol", "CAS:67-56-1", "METHYL ALCOHOL", "Methanolum", "Alcoholes", "Info <a>", "Acute Tox. 3 H301", "1 - 3%");
            Dialogos.Responder(() => pd.guardarIngredientes(new List<Componente_Hoja> { c }, dir, "INGREDIENTES.xml"));
            Componente_Hoja l = pd.cargarIngredientes(Path.Combine(dir, "INGREDIENTES.xml")).Single();
            Assert.Equal(new[] { c.tipo, c.quimica, c.ncas, c.inci, c.farmacopea, c.familia, c.infoadicional, c.clp, c.porcentaje },
                         new[] { l.tipo, l.quimica, l.ncas, l.inci, l.farmacopea, l.familia, l.infoadicional, l.clp, l.porcentaje });
            Assert.Empty(pd.cargarIngredientes(Path.Combine(dir, "NO.xml")));
        }

        [Fact]
        public void Productos_ida_y_vuelta_y_fichero_ausente()
        {
            string dir = Path.Combine(Entorno.Temporal(), "Print");
            ProcessDatos pd = new ProcessDatos();
            // fechaBaja carries a time of day, so the round trip must keep more than the date.
            Productos p = new Productos { path = "/f/a.xml", nombre = "Limpiador", nure = "N1", reip = "UFI1", fecha = new DateTime(2024, 3, 5), fechaBaja = new DateTime(2024, 4, 6, 10, 20, 30), usuario = "Ana", estado = "Modificado", tipo_mod = "No Esencial" };
            // With the last argument false the save shows no message box, as the empty Mensajes
            // list confirms.
            Assert.Empty(Dialogos.Responder(() => pd.guardarProductos(new List<Productos> { p }, "Registro", dir, "Pendientes.xml", false)).Mensajes);
            Productos l = pd.cargarProductos(Path.Combine(dir, "Pendientes.xml")).Single();
            Assert.Equal(new object[] { p.path, p.nombre, p.nure, p.reip, p.fecha, p.fechaBaja, p.usuario, p.estado, p.tipo_mod },
                         new object[] { l.path, l.nombre, l.nure, l.reip, l.fecha, l.fechaBaja, l.usuario, l.estado, l.tipo_mod });
            Assert.Empty(pd.cargarProductos(Path.Combine(dir, "NO.xml")));
        }

        [Fact]
        public void Textos_de_estado_de_cada_accion()
        {
            ProcessDatos pd = new ProcessDatos();
            // Each action, passed as its ToString text, maps to a state: AÑADIR and COPIAR give
            // Nuevo, all three MODIFICAR kinds give Modificado, and EDITAR gives an empty string.
            Assert.Equal(new[] { "Nuevo", "Nuevo", "Modificado", "Modificado", "Modificado", "Baja", "" },
                new[] { ACTIONS.AÑADIR, ACTIONS.COPIAR, ACTIONS.MODIFICAR, ACTIONS.MODIFICAR_NO_ESENCIAL, ACTIONS.MODIFICAR_PAPEL, ACTIONS.BORRAR, ACTIONS.EDITAR }.Select(a => pd.TratarEstados(a.ToString())));
            // MODIFICAR_PAPEL gives Esencial like MODIFICAR, and AÑADIR gives an empty string.
            Assert.Equal(new[] { "Esencial", "No Esencial", "Esencial", "" },
                new[] { ACTIONS.MODIFICAR, ACTIONS.MODIFICAR_NO_ESENCIAL, ACTIONS.MODIFICAR_PAPEL, ACTIONS.AÑADIR }.Select(a => pd.TratarEstadosModif(a.ToString())));
        }

        /// <summary>
        /// Builds a ficha covering the cases the save treats specially: a name with a CRLF break, a
        /// date of only separators, a pH in angle brackets and a single-space colour. The
        /// substances come lower band first, and the second has brackets and quotes in its name and
        /// CLP.
        /// </summary>
        internal static Ficha FichaDePrueba(string adjunto)
        {
            return new Ficha(
                new List<Dato_Ficha> {
                    new Dato_Ficha("..NOMB:", "Nombre", "", 1, "Limpiador\r\nmultiusos"),
                    new Dato_Ficha("..FECR:", "Fecha de creación", "", 2, "05/03/2024"),
                    new Dato_Ficha("..FACU:", "Fecha acuse de recibo", "", 3, "  /  /"),
                    new Dato_Ficha("..PEHA:", "PH", "", 4, "<7>"),
                    new Dato_Ficha("..COLR:", "Color", "", 5, " ") },
                new List<Adjunto_Ficha> { new Adjunto_Ficha(true, adjunto, "Etiqueta") },
                new List<Sustancia> {
                    new Sustancia(false, "", "", "1 - 3%", "Peligrosidad 2", "Agua", "CAS:7732-18-5", "", "", "", "", "No clasificado"),
                    new Sustancia(false, "", "", "50 - 75%", "Peligrosidad 1", "Metanol <puro>", "CAS:67-56-1", "", "", "", "", "Acute Tox. 3 H301 \"oral\"") });
        }

        [Fact]
        public void Ficha_guardar_y_cargar_ida_y_vuelta()
        {
            string trabajo = Entorno.Temporal();
            // The attachment sits in another temp folder, so finding it under ADJUNTOS shows the
            // save copied it.
            string adjunto = Path.Combine(Entorno.Temporal(), "etiqueta.txt");
            File.WriteAllText(adjunto, "etiqueta");
            string file = Path.Combine(trabajo, "ficha.xml");
            Ficha ficha = FichaDePrueba(adjunto);

            Dialogos d = Dialogos.Responder(() => ficha.guardarFicha(trabajo, Entorno.Base + "ListView", file, false, ACTIONS.MODIFICAR_NO_ESENCIAL));
            Assert.Contains("Ficha Guardada Correctamente.", d.Mensajes.Single());
            Assert.Equal("etiqueta", File.ReadAllText(Path.Combine(trabajo, "ADJUNTOS", "etiqueta.txt")));
            XElement raiz = XDocument.Load(file).Root;
            // The action given to the save is recorded on the root as STATE 1 and MODTYPE No
            // Esencial.
            Assert.Equal("1", raiz.Attribute("STATE").Value);
            Assert.Equal("No Esencial", raiz.Attribute("MODTYPE").Value);
            // Blank values and an empty date are left out; the pH loses its brackets.
            Assert.Equal(new[] { "..NOMB:", "..FECR:", "..PEHA:" }, raiz.Descendants("CAMPO").Select(c => c.Attribute("ETICARGA").Value));
            // The CLP text is stored escaped once more than XML needs.
            Assert.Contains("&amp;quot;oral&amp;quot;", File.ReadAllText(file));

            Ficha cargada = new Ficha();
            // Loading takes the ListView folder, the full path and the bare file name, and returns
            // true on success.
            Assert.True(cargada.cargarFicha(Entorno.Base + "ListView", file, "ficha.xml"));
            Assert.Equal("1", cargada.estado);
            Assert.Equal("No Esencial", cargada.tipo_mod);
            // Only the three kept fields come back; the CRLF returns as a bare LF and the pH as 7
            // without brackets.
            Assert.Equal(new[] { "Limpiador\nmultiusos", "05/03/2024", "7" }, cargada.datos.Select(x => x.valor));
            // The attachment path is stored relative to the working folder, with backslashes.
            Assert.Equal("\\ADJUNTOS\\etiqueta.txt", cargada.adjuntos.Single().path);
            Assert.Equal("Etiqueta", cargada.adjuntos.Single().tipo);
            // Sorted by the band, descending; names and CLP come back unescaped.
            Assert.Equal(new[] { "Metanol <puro>", "Agua" }, cargada.sustancias.Select(s => s.quimica));
            Assert.Equal("Acute Tox. 3 H301 \"oral\"", cargada.sustancias[0].clp);
        }

        [Fact]
        public void Ficha_cargada_traduce_bandas_y_porcentaje_fijo()
        {
            string file = Path.Combine(Entorno.Temporal(), "antigua.xml");
            // An older file: bands written as inequalities, fixed percentages with and without the
            // sign, a blank QUIMICA next to an INCI name, and FAMILIA beside INFO.
            File.WriteAllText(file, "<PRODUCTO><DATOS/><COMPONENTES>" +
                "<COMPONENTE PORCENTAJE=\"3 &gt; C &gt;= 1%\" PORCENTAJEFIJO=\"5\" INCI=\"AQUA\" QUIMICA=\" \"/>" +
                "<COMPONENTE PORCENTAJE=\"C &lt; 0,1%\" PORCENTAJEFIJO=\"7%\" FAMILIA=\"Alcoholes\" INFO=\"x\"/>" +
                "</COMPONENTES></PRODUCTO>");
            Ficha ficha = new Ficha();
            // An empty ListView folder is accepted; with no STATE on the root, estado stays null.
            Assert.True(ficha.cargarFicha("", file, "antigua.xml"));
            Assert.Null(ficha.estado);
            // 3 > C >= 1% becomes 1 - 3%, and C < 0,1% becomes 0 - 0,1%.
            Assert.Equal(new[] { "1 - 3%", "0 - 0,1%" }, ficha.sustancias.Select(s => s.porcentaje));
            // A fixed value of 5 gets a percent sign; 7% is kept as it is.
            Assert.Equal(new[] { "5%", "7%" }, ficha.sustancias.Select(s => s.porcentajefijo));
            // A blank QUIMICA is filled from INCI, and FAMILIA and INFO are joined with " / ".
            Assert.Equal("AQUA", ficha.sustancias[0].quimica);
            Assert.Equal("Alcoholes / x", ficha.sustancias[1].infoadicional);

            // A missing file returns false and shows one error naming the third argument, not the
            // path.
            Dialogos d = Dialogos.Responder(() => Assert.False(new Ficha().cargarFicha("", file + ".no", "perdida.xml")));
            Assert.Contains("Error al cargar la Ficha perdida.xml", d.Mensajes.Single());
        }

        [Fact]
        public void Schema_acepta_ficha_guardada_y_rechaza_una_rota()
        {
            string trabajo = Entorno.Temporal();
            string file = Path.Combine(trabajo, "ficha.xml");
            // The attachment path does not exist, yet the ficha written must still pass the
            // schema.
            Dialogos.Responder(() => FichaDePrueba(file + ".falta").guardarFicha(trabajo, "", file, false, ACTIONS.AÑADIR));
            Schema schema = new Schema(new Dictionary<string, string> { { "", Path.Combine(Entorno.Base, "Validate", "Fichas.xsd") } });
            // validate_result is the failure message, so a broken save shows the schema errors; on
            // success it is empty.
            Assert.True(schema.Validate(file), schema.validate_result);
            Assert.Equal(string.Empty, schema.validate_result);

            string rota = Path.Combine(trabajo, "rota.xml");
            // The same elements in the wrong order, COMPONENTES before DATOS, fail and the report
            // names DATOS.
            File.WriteAllText(rota, "<PRODUCTO><COMPONENTES/><DATOS/></PRODUCTO>");
            Assert.False(schema.Validate(rota));
            Assert.Contains("DATOS", schema.validate_result);
        }

        /// <summary>
        /// Drives the migration form without showing it: sets the data type, fills its private text
        /// box and runs its private click handler inside Responder.
        /// </summary>
        private static Dialogos Migrar(TYPES tipo, string file)
        {
            frmMigrate frm = new frmMigrate();
            frm.accion = tipo;
            Dialogos.Campo<TextBox>(frm, "textBoxFile").Text = file;
            return Dialogos.Responder(() => Dialogos.Evento(frm, "buttonMigrar_Click"));
        }

        [Fact]
        public void Migrar_ficha_valida_la_reescribe_y_la_invalida_se_queda()
        {
            string dir = Entorno.Temporal();
            string file = Path.Combine(dir, "vieja.xml");
            // An empty creation date is left out, as every other field is kept.
            File.WriteAllText(file, "<PRODUCTO ID=\"7\"><DATOS><CAMPO ETICARGA=\"..NOMB:\" DESCRIPCION=\"Nombre\">Lejía</CAMPO><CAMPO ETICARGA=\"..FECR:\"></CAMPO></DATOS>" +
                "<COMPONENTES><COMPONENTE INCI=\"AQUA\" PORCENTAJE=\"&gt;= 75%\" FAMILIA=\"Disolventes\"/></COMPONENTES></PRODUCTO>");
            // A valid old ficha is rewritten in place and confirmed with the normal ficha save
            // message.
            Assert.Contains("Ficha Guardada Correctamente.", Migrar(TYPES.FICHAS, file).Mensajes.Single());
            XElement comp = XDocument.Load(file).Descendants("COMPONENTE").Single();
            // The rewrite fills QUIMICA from INCI, turns >= 75% into 75 - 100%, and writes FAMILIA
            // with no INFO as "Disolventes /".
            Assert.Equal("AQUA", comp.Attribute("QUIMICA").Value);
            Assert.Equal("75 - 100%", comp.Attribute("PORCENTAJE").Value);
            Assert.Equal("Disolventes /", comp.Attribute("INFO").Value);
            Assert.Equal("Lejía", XDocument.Load(file).Descendants("CAMPO").Single().Value);

            string invalida = Path.Combine(dir, "invalida.xml");
            File.WriteAllText(invalida, "<FICHA/>");
            // A file the migration rejects gets a result message and is left exactly as it was.
            Assert.Contains("Resultado de la Migración", Migrar(TYPES.FICHAS, invalida).Mensajes.Single());
            Assert.Equal("<FICHA/>", File.ReadAllText(invalida));

            // Saved without the form, a field with no caption is kept too.
            Ficha sinForm = new Ficha(new List<Dato_Ficha> { new Dato_Ficha("..NOMB:", "Lejía") }, new List<Adjunto_Ficha>(), new List<Sustancia>());
            Assert.Contains("Ficha Guardada Correctamente.", Dialogos.Responder(() => sinForm.guardarFicha(dir, "", file, true, null)).Mensajes.Single());
            Assert.Equal("Lejía", XDocument.Load(file).Descendants("CAMPO").Single().Value);
        }

        [Fact]
        public void Migrar_ingredientes_validos_los_reescribe_y_los_invalidos_se_quedan()
        {
            string dir = Entorno.Temporal();
            string file = Path.Combine(dir, "INGREDIENTES.xml");
            // The old ingredient has no TIPO; the rewrite adds it with an empty value.
            File.WriteAllText(file, "<INGREDIENTES><INGREDIENTE QUIMICA=\"Etanol\" NCAS=\"64-17-5\"/></INGREDIENTES>");
            Assert.Contains("Ingredientes Guardados Correctamente.", Migrar(TYPES.INGREDIENTES, file).Mensajes.Single());
            XElement ingrediente = XDocument.Load(file).Descendants("INGREDIENTE").Single();
            Assert.Equal("Etanol", ingrediente.Attribute("QUIMICA").Value);
            Assert.Equal("", ingrediente.Attribute("TIPO").Value);

            string invalido = Path.Combine(dir, "otro.xml");
            // A PRODUCTO element inside INGREDIENTES makes the file invalid, so it is reported and
            // left unchanged.
            File.WriteAllText(invalido, "<INGREDIENTES><PRODUCTO/></INGREDIENTES>");
            Assert.Contains("Resultado de la Migración", Migrar(TYPES.INGREDIENTES, invalido).Mensajes.Single());
            Assert.Equal("<INGREDIENTES><PRODUCTO/></INGREDIENTES>", File.ReadAllText(invalido));

            Assert.Contains("Debe seleccionar un fichero", Migrar(TYPES.INGREDIENTES, "").Mensajes.Single());
        }
    }
}
