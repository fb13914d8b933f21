/*
 * Loads and saves three XML lists: companies, ingredients and product records. In each file a root
 * element holds one child element per item, and every field is stored as an attribute. The load
 * methods return an empty list when the file is missing or cannot be read, and they report read
 * errors in a message box instead of throwing. The save methods build the whole tree in memory and
 * hand it to Guardar, which creates the folder and writes the file. The shared helpers Atributo,
 * Valor and Fecha turn missing attributes, null fields and unparsable dates into empty strings or
 * DateTime.MinValue, so both directions tolerate incomplete data. TratarEstados and
 * TratarEstadosModif map an action name to the estado and tipo_mod texts kept in each product
 * record.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GesFicCom
{
    /// <summary>
    /// Lectura y escritura de los catálogos de Empresas (EMPRESAS.xml) e Ingredientes
    /// (INGREDIENTES.xml) y del registro de notificaciones pendientes (Pendientes.xml).
    /// A file that does not exist yet loads as an empty list; saving creates its folder.
    /// </summary>
    public class ProcessDatos
    {
        /// <summary>
        /// Caption for the message boxes of the company and ingredient methods; the product methods
        /// use the caller's titulo instead.
        /// </summary>
        private const string TITULO = "Gestión de Fichas Toxicológicas";
        /// <summary>
        /// FECHA is written and read with this date-only pattern, and FECHABAJA with the
        /// date-and-time pattern below. Each must be parsed with the pattern it was written with,
        /// or Fecha returns DateTime.MinValue.
        /// </summary>
        private const string FORMATO_FECHA = "dd/MM/yyyy";
        private const string FORMATO_FECHA_HORA = "dd/MM/yyyy HH:mm:ss";

        #region EMPRESAS
        /// <summary>
        /// Carga las Empresas; los logos se guardan relativos a la carpeta listViewPath.
        /// </summary>
        public List<Empresa> cargarEmpresas(string listViewPath, string filePath)
        {
            try
            {
                // A missing file is treated as an empty catalogue and shows no message; only a
                // file that exists but fails to load or map reaches the catch.
                if (!File.Exists(filePath))
                {
                    return new List<Empresa>();
                }
                XDocument Fichero = XDocument.Load(filePath);
                // Descendants matches EMPRESA elements at any depth, not only directly under the
                // root. An empty LOGO stays empty rather than becoming the folder itself. A stored
                // absolute logo path comes back unchanged, because Path.Combine returns its second
                // argument when that argument is rooted.
                var cargaEmpresas = from datos in Fichero.Descendants("EMPRESA")
                                    select new Empresa(false,
                                        Atributo(datos, "NOMBRE"),
                                        Atributo(datos, "LOGO") != string.Empty ? Path.Combine(listViewPath, Atributo(datos, "LOGO")) : string.Empty,
                                        Atributo(datos, "CIF"),
                                        Atributo(datos, "DIRECCION"),
                                        Atributo(datos, "TELEFONO"),
                                        Atributo(datos, "FAX"),
                                        Atributo(datos, "EMAIL"),
                                        Atributo(datos, "PERSONACONTACTO"),
                                        Atributo(datos, "CARGO"));
                // ToList runs the deferred query here, inside the try. A failure while building
                // any item is therefore caught below, and the load yields an empty list rather
                // than a partial one.
                return cargaEmpresas.ToList();
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so the caller receives the same empty list as
                // for a missing file.
                MessageBox.Show("Error al cargar las Empresas " + filePath + "\n\n " + ex.Message, TITULO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<Empresa>();
            }
        }

        public void guardarEmpresas(List<Empresa> empresas, string path, string file)
        {
            try
            {
                var raiz = new XElement("EMPRESAS");
                foreach (Empresa empresa in empresas)
                {
                    // Every occurrence of the save folder plus a separator is removed from the
                    // logo path, so a logo inside that folder is stored relative to it. For
                    // example, with path C:\Datos, the logo C:\Datos\Logos\a.png is saved as
                    // Logos\a.png. A logo elsewhere keeps its full path. Valor trims each field
                    // and turns null into empty, since an XAttribute cannot take a null value.
                    raiz.Add(new XElement("EMPRESA", new XAttribute("NOMBRE", Valor(empresa.nombre)),
                                                     new XAttribute("LOGO", Valor(empresa.logofile).Replace(path + Path.DirectorySeparatorChar, string.Empty)),
                                                     new XAttribute("CIF", Valor(empresa.cif)),
                                                     new XAttribute("DIRECCION", Valor(empresa.direccion)),
                                                     new XAttribute("TELEFONO", Valor(empresa.telefono)),
                                                     new XAttribute("FAX", Valor(empresa.fax)),
                                                     new XAttribute("EMAIL", Valor(empresa.email)),
                                                     new XAttribute("PERSONACONTACTO", Valor(empresa.personacontacto)),
                                                     new XAttribute("CARGO", Valor(empresa.cargo))));
                }
                // The success message appears only when Guardar returns without throwing; any
                // exception skips it and goes to the catch.
                Guardar(raiz, path, file);
                MessageBox.Show("Empresas Guardadas Correctamente.", TITULO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al guardar las Empresas " + file + "\n\n " + ex.Message, TITULO, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region INGREDIENTES
        public List<Componente_Hoja> cargarIngredientes(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return new List<Componente_Hoja>();
                }
                XDocument Fichero = XDocument.Load(filePath);
                // The attribute names read here must stay paired with those written in
                // guardarIngredientes, or a field silently loads as empty.
                var cargaIngredientes = from datos in Fichero.Descendants("INGREDIENTE")
                                        select new Componente_Hoja(false,
                                            Atributo(datos, "TIPO"),
                                            Atributo(datos, "QUIMICA"),
                                            Atributo(datos, "NCAS"),
                                            Atributo(datos, "INCI"),
                                            Atributo(datos, "FARMACOPEA"),
                                            Atributo(datos, "FAMILIA"),
                                            Atributo(datos, "INFO"),
                                            Atributo(datos, "CLP"),
                                            Atributo(datos, "PORCENTAJE"));
                // As with companies, the query only runs here, so any mapping failure is caught
                // and the result is an empty list.
                return cargaIngredientes.ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar los Ingredientes " + filePath + "\n\n " + ex.Message, TITULO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<Componente_Hoja>();
            }
        }

        public void guardarIngredientes(List<Componente_Hoja> ingredientes, string path, string file)
        {
            try
            {
                var raiz = new XElement("INGREDIENTES");
                foreach (Componente_Hoja ingrediente in ingredientes)
                {
                    // The INFO attribute holds infoadicional; this name differs from the property
                    // and must match the name read in cargarIngredientes.
                    raiz.Add(new XElement("INGREDIENTE", new XAttribute("TIPO", Valor(ingrediente.tipo)),
                                                         new XAttribute("QUIMICA", Valor(ingrediente.quimica)),
                                                         new XAttribute("NCAS", Valor(ingrediente.ncas)),
                                                         new XAttribute("INCI", Valor(ingrediente.inci)),
                                                         new XAttribute("FARMACOPEA", Valor(ingrediente.farmacopea)),
                                                         new XAttribute("FAMILIA", Valor(ingrediente.familia)),
                                                         new XAttribute("INFO", Valor(ingrediente.infoadicional)),
                                                         new XAttribute("CLP", Valor(ingrediente.clp)),
                                                         new XAttribute("PORCENTAJE", Valor(ingrediente.porcentaje))));
                }
                Guardar(raiz, path, file);
                MessageBox.Show("Ingredientes Guardados Correctamente.", TITULO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al guardar los Ingredientes " + file + "\n\n " + ex.Message, TITULO, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region PRODUCTOS
        public List<Productos> cargarProductos(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return new List<Productos>();
                }
                XDocument Fichero = XDocument.Load(filePath);
                // A missing or badly formatted FECHA or FECHABAJA loads as DateTime.MinValue
                // instead of failing the whole file.
                var cargaProductos = from datos in Fichero.Descendants("PRODUCTO")
                                     select new Productos()
                                     {
                                         path = Atributo(datos, "PATH"),
                                         nombre = Atributo(datos, "NOMBRE"),
                                         nure = Atributo(datos, "NURE"),
                                         reip = Atributo(datos, "REIP"),
                                         fecha = Fecha(Atributo(datos, "FECHA"), FORMATO_FECHA),
                                         fechaBaja = Fecha(Atributo(datos, "FECHABAJA"), FORMATO_FECHA_HORA),
                                         usuario = Atributo(datos, "USUARIO"),
                                         estado = Atributo(datos, "ESTADO"),
                                         tipo_mod = Atributo(datos, "TIPO_MOD")
                                     };
                return cargaProductos.ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar los Productos " + filePath + "\n\n " + ex.Message, TITULO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<Productos>();
            }
        }

        public void guardarProductos(List<Productos> productos, string titulo, string path, string file, bool showMessage)
        {
            try
            {
                // titulo is stored as the DESC attribute of the root and also used as the caption
                // of both message boxes; cargarProductos does not read DESC back.
                var raiz = new XElement("PRODUCTOS", new XAttribute("DESC", Valor(titulo)));
                foreach (Productos producto in productos)
                {
                    // Dates are formatted with InvariantCulture, so the separators stay '/' and
                    // ':' whatever the machine's culture is, matching what Fecha parses. A
                    // DateTime.MinValue date is written as a formatted date rather than left
                    // empty, and it reads back as MinValue.
                    raiz.Add(new XElement("PRODUCTO", new XAttribute("PATH", Valor(producto.path)),
                                                      new XAttribute("NOMBRE", Valor(producto.nombre)),
                                                      new XAttribute("NURE", Valor(producto.nure)),
                                                      new XAttribute("REIP", Valor(producto.reip)),
                                                      new XAttribute("FECHA", producto.fecha.ToString(FORMATO_FECHA, CultureInfo.InvariantCulture)),
                                                      new XAttribute("FECHABAJA", producto.fechaBaja.ToString(FORMATO_FECHA_HORA, CultureInfo.InvariantCulture)),
                                                      new XAttribute("USUARIO", Valor(producto.usuario)),
                                                      new XAttribute("ESTADO", Valor(producto.estado)),
                                                      new XAttribute("TIPO_MOD", Valor(producto.tipo_mod))));
                }
                Guardar(raiz, path, file);
                // With showMessage false, only the success message is suppressed; the error
                // message in the catch always appears.
                if (showMessage)
                {
                    MessageBox.Show("Registro Guardado Correctamente.", titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al guardar el Registro " + file + "\n\n " + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Texto del estado del registro para una acción: "Nuevo", "Modificado" o "Baja".
        /// </summary>
        public string TratarEstados(string accion)
        {
            // Matching is exact and case-sensitive, and COPIAR counts as a new record just like
            // AÑADIR.
            switch (accion)
            {
                case "AÑADIR":
                case "COPIAR":
                    return "Nuevo";
                case "MODIFICAR":
                case "MODIFICAR_NO_ESENCIAL":
                case "MODIFICAR_PAPEL":
                    return "Modificado";
                case "BORRAR":
                    return "Baja";
                // Any other action, including null, gives an empty estado.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Tipo de modificación del registro para una acción: "Esencial" o "No Esencial".
        /// </summary>
        public string TratarEstadosModif(string accion)
        {
            // MODIFICAR_PAPEL counts as an essential change. AÑADIR, COPIAR, BORRAR and unknown
            // actions give an empty tipo_mod.
            switch (accion)
            {
                case "MODIFICAR":
                case "MODIFICAR_PAPEL":
                    return "Esencial";
                case "MODIFICAR_NO_ESENCIAL":
                    return "No Esencial";
                default:
                    return string.Empty;
            }
        }
        #endregion

        #region FUNCIONES
        private static string Atributo(XElement datos, string nombre)
        {
            // A missing attribute reads as an empty string, so files without some attribute still
            // load. An absent attribute and an empty one give the same result.
            return datos.Attribute(nombre) != null ? datos.Attribute(nombre).Value : string.Empty;
        }

        private static string Valor(string valor)
        {
            // Trimming on save means leading or trailing spaces typed in a field are not preserved
            // in the file.
            return valor != null ? valor.Trim() : string.Empty;
        }

        private static DateTime Fecha(string valor, string formato)
        {
            DateTime fecha;
            // The text must match the pattern exactly. With DateTimeStyles.None, surrounding
            // whitespace or a day or month written without its leading zero makes parsing fail and
            // yields DateTime.MinValue.
            return DateTime.TryParseExact(valor, formato, CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha) ? fecha : DateTime.MinValue;
        }

        private static void Guardar(XElement raiz, string path, string file)
        {
            // CreateDirectory also creates any missing parent folders; the Exists check only skips
            // the call when the folder is already there.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // Save replaces any existing file of the same name. Exceptions are not caught here, so
            // they reach the calling save method's catch and its error message.
            XDocument documento = new XDocument(new XDeclaration("1.0", "utf-8", "yes"), raiz);
            documento.Save(Path.Combine(path, file));
        }
        #endregion
    }
}
