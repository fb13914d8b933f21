/*
 * Reads and writes product sheets kept as XML under a PRODUCTO root, with CAMPO fields, ADJ
 * attachments and COMPONENTE entries, and holds them in memory as lists of Dato_Ficha,
 * Adjunto_Ficha and Sustancia. cargarFicha fills those lists, and the STATE and MODTYPE text, from
 * a file. guardarFicha builds a fresh document from the lists. While doing so it copies
 * attachments into a work folder, sorts components by percentage and derives STATE and MODTYPE
 * from a requested action. Some values are reshaped on the way in and out so that text survives a
 * save and reload: logo paths, fixed percentages and the entity-escaped chemical and CLP text.
 * Both methods report failures in a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Globalization;

namespace GesFicCom
{
    public class Dato_Ficha
    {
        /// <summary>
        /// Tag of the field, read from and written to ETICARGA; guardarFicha compares it with
        /// frmFicha constants to decide between date handling, angle-bracket stripping and plain
        /// text.
        /// </summary>
        public string etiquetacarga { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// After loading this is the LOGO value joined to the listViewPath folder; saving strips
        /// the pathLogo folder prefix again.
        /// </summary>
        public string logofile { get; set; }
        public int orden { get; set; }
        /// <summary>
        /// The element's text content, which may contain line breaks; saving turns CRLF into LF.
        /// </summary>
        public string valor { get; set; }

        public Dato_Ficha() { }

        public Dato_Ficha(string etiquetacarga, string valor)
        {
            this.etiquetacarga = etiquetacarga;
            this.valor = valor;
        }

        public Dato_Ficha(string etiquetacarga, string descripcion, string logofile, int orden, string valor)
        {
            this.etiquetacarga = etiquetacarga;
            this.descripcion = descripcion;
            this.logofile = logofile;
            this.orden = orden;
            this.valor = valor;
        }
    }

    public class Adjunto_Ficha
    {
        /// <summary>
        /// Always false after loading and never written by guardarFicha.
        /// </summary>
        public bool selected { get; set; }
        /// <summary>
        /// On load this is the PATH attribute as stored; before saving it is the source file to
        /// copy, and after saving it is rewritten to the relative \ADJUNTOS\name form.
        /// </summary>
        public string path { get; set; }
        public string tipo { get; set; }

        public Adjunto_Ficha() { }
        public Adjunto_Ficha(bool selected, string path, string tipo)
        {
            this.selected = selected;
            this.path = path;
            this.tipo = tipo;
        }
    }

    public class Ficha
    {
        public List<Dato_Ficha> datos { get; set; }
        public List<Adjunto_Ficha> adjuntos { get; set; }
        public List<Sustancia> sustancias { get; set; }
        /// <summary>
        /// STATE text read by cargarFicha, null when the attribute is absent; guardarFicha does not
        /// write it back but derives STATE from its accion argument instead.
        /// </summary>
        public string estado { get; set; }
        /// <summary>
        /// MODTYPE text read by cargarFicha, null when absent; like estado it is recomputed on
        /// save.
        /// </summary>
        public string tipo_mod { get; set; }

        public Ficha() { }
        public Ficha(List<Dato_Ficha> datos, List<Adjunto_Ficha> adjuntos)
        {
            this.datos = datos;
            this.adjuntos = adjuntos;
        }
        public Ficha(List<Dato_Ficha> datos, List<Adjunto_Ficha> adjuntos, List<Sustancia> sustancias)
        {
            this.datos = datos;
            this.adjuntos = adjuntos;
            this.sustancias = sustancias;
        }
        public Ficha(List<Dato_Ficha> datos, List<Adjunto_Ficha> adjuntos, List<Sustancia> sustancias, string estado, string tipo_mod)
        {
            this.datos = datos;
            this.adjuntos = adjuntos;
            this.sustancias = sustancias;
            this.estado = estado;
            this.tipo_mod = tipo_mod;
        }

        /// <summary>
        /// Loads the XML at path into this instance and returns true, or shows an error naming file
        /// and returns false. listViewPath is the folder prefixed to each LOGO, and file is only
        /// used in the message. Properties assigned before an exception keep their new values.
        /// </summary>
        public bool cargarFicha(string listViewPath, string path, string file)
        {
            try
            {
                //Cargar Fichero XMl
                XDocument Fichero = XDocument.Load(path);

                //Cargas el Estado de la Ficha
                estado = Fichero.Element("PRODUCTO").Attribute("STATE") != null ? Fichero.Element("PRODUCTO").Attribute("STATE").Value : null;

                //Cargamos el Tipo de Modificación
                tipo_mod = Fichero.Element("PRODUCTO").Attribute("MODTYPE") != null ? Fichero.Element("PRODUCTO").Attribute("MODTYPE").Value : null;

                //Cargamos los Datos
                var cargaDatos = from datos in Fichero.Descendants("CAMPO")
                                 select new Dato_Ficha
                                 {
                                     // Descendants finds CAMPO at any depth, so the DATOS wrapper
                                     // written by guardarFicha is not needed to read them. Missing
                                     // attributes become empty strings rather than null.
                                     etiquetacarga = datos.Attribute("ETICARGA") != null ? datos.Attribute("ETICARGA").Value : string.Empty,
                                     descripcion = datos.Attribute("DESCRIPCION") != null ? datos.Attribute("DESCRIPCION").Value : string.Empty,
                                     logofile = datos.Attribute("LOGO") != null && datos.Attribute("LOGO").Value != string.Empty ? Path.Combine(listViewPath ?? string.Empty, datos.Attribute("LOGO").Value) : string.Empty,
                                     valor = datos != null ? datos.Value : string.Empty
                                 };

                // ToList runs the deferred query here inside the try, so any exception is reported
                // as a load failure and the property holds a fixed list.
                datos = cargaDatos.ToList();

                //Cargamos los Adjuntos
                var adjuntosCarga = from datos in Fichero.Descendants("ADJ")
                                    select new Adjunto_Ficha()
                                    {
                                        selected = false,
                                        path = datos.Attribute("PATH") != null ? datos.Attribute("PATH").Value : string.Empty,
                                        tipo = datos.Attribute("TIPO") != null ? datos.Attribute("TIPO").Value : string.Empty
                                    };

                adjuntos = adjuntosCarga.ToList();

                //Cargamos los Componentes
                var sustanciasCarga = from datos in Fichero.Descendants("COMPONENTE")
                                      select new Sustancia()
                                      {
                                          // QUIMICA falls back to INCI when it is missing or
                                          // blank, and only the QUIMICA text is unescaped by
                                          // RemplazarRev. PORCENTAJE band labels are converted to
                                          // ranges by Trata_Porcentaje. infoadicional joins a
                                          // non-blank FAMILIA, " / " and INFO, for example "F" and
                                          // "x" give "F / x".
                                          selected = false,
                                          comments = datos.Attribute("COMMENTS") != null ? datos.Attribute("COMMENTS").Value : string.Empty,
                                          porcentajefijo = datos.Attribute("PORCENTAJEFIJO") != null ? Trata_PorcentajeFijo(datos.Attribute("PORCENTAJEFIJO").Value) : string.Empty,
                                          porcentaje = datos.Attribute("PORCENTAJE") != null ? Trata_Porcentaje(datos.Attribute("PORCENTAJE").Value) : string.Empty,
                                          tipo = datos.Attribute("TIPO") != null ? datos.Attribute("TIPO").Value : string.Empty,
                                          quimica = datos.Attribute("QUIMICA") != null && datos.Attribute("QUIMICA").Value.Trim() != string.Empty ? RemplazarRev(datos.Attribute("QUIMICA").Value) :
                                                    datos.Attribute("INCI") != null && datos.Attribute("INCI").Value.Trim() != string.Empty ? datos.Attribute("INCI").Value : string.Empty,
                                          inci = datos.Attribute("INCI") != null ? datos.Attribute("INCI").Value : string.Empty,
                                          farmacopea = datos.Attribute("FARMACOPEA") != null ? datos.Attribute("FARMACOPEA").Value : string.Empty,
                                          ncas = datos.Attribute("NCAS") != null ? datos.Attribute("NCAS").Value : string.Empty,
                                          familia = datos.Attribute("FAMILIA") != null ? datos.Attribute("FAMILIA").Value : string.Empty,
                                          infoadicional = (datos.Attribute("FAMILIA") != null && datos.Attribute("FAMILIA").Value.Trim() != string.Empty ? datos.Attribute("FAMILIA").Value + " / " : string.Empty) + (datos.Attribute("INFO") != null ? datos.Attribute("INFO").Value : string.Empty),
                                          clp = datos.Attribute("CLP") != null ? RemplazarRev(datos.Attribute("CLP").Value) : string.Empty
                                      };

                sustancias = sustanciasCarga.ToList();

                return true;
            }
            catch (Exception ex)
            {
                // The exception is swallowed after the message; callers learn of the failure only
                // through the false result.
                MessageBox.Show("Error al cargar la Ficha " + file + "\n\n " + ex.Message, "Gestión de Fichas Toxicológicas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes the in-memory sheet to file, replacing it, and shows a success or error message.
        /// pathWork is the folder that receives the ADJUNTOS copies, pathLogo is the prefix removed
        /// from logo paths, withoutForm disables the completeness filter on fields, and accion
        /// selects STATE and MODTYPE. Attachment paths and fixed percentages are changed in place,
        /// and the component list is re-sorted.
        /// </summary>
        public void guardarFicha(string pathWork, string pathLogo, string file, bool withoutForm, object accion)
        {
            try
            {
                //Datos
                var trataDatos = new XElement("DATOS");
                foreach (Dato_Ficha dato in datos)
                {
                    // Without withoutForm, a null descripcion or valor throws here, which is
                    // caught and reported as a save error; withoutForm is tested first.
                    if (withoutForm || (dato.descripcion.Trim() != string.Empty && dato.etiquetacarga != null && dato.etiquetacarga != string.Empty && dato.valor.Trim() != string.Empty))
                    {
                        // Fields with either of these two tags are reparsed as day-first dates and
                        // rewritten as dd/MM/yyyy; text that does not parse throws, which aborts
                        // the whole save before the file is written.
                        if (dato.etiquetacarga.Equals(frmFicha.FECR_FICHAS) || dato.etiquetacarga.Equals(frmFicha.FACU_FICHAS))
                        {

                            DateTimeFormatInfo dateTimeInfo = new DateTimeFormatInfo();
                            dateTimeInfo.ShortDatePattern = "dd/MM/yyyy";
                            dateTimeInfo.DateSeparator = @"/";
                            // These values, and an empty one, are an empty masked date box; the
                            // field is then left out of the file.
                            if (dato.valor != null && dato.valor.Trim() != string.Empty && dato.valor != "  /  /" && dato.valor != "  .  ." && dato.valor != "/  /")
                            {
                                DateTime dtValue = System.Convert.ToDateTime(dato.valor, dateTimeInfo);
                                string d_valor = dtValue.ToString("dd/MM/yyyy", CultureInfo.CreateSpecificCulture("es-ES"));
                                // Example of the logo rewrite: with pathLogo "imgs", "imgs\a.png"
                                // is saved as "a.png"; a logo outside that folder keeps its full
                                // path.
                                trataDatos.Add(new XElement("CAMPO", new XAttribute("ETICARGA", dato.etiquetacarga != null ? dato.etiquetacarga.Trim() : string.Empty),
                                                                        new XAttribute("LOGO", dato.logofile != null ? dato.logofile.Replace((pathLogo + Path.DirectorySeparatorChar), string.Empty).Trim() : string.Empty),
                                                                        dato.valor != null ? d_valor : string.Empty));
                            }

                        }
                        else
                        {
                            string valor = dato.valor != null ? dato.valor.Trim().Replace("\r\n", "\n") : string.Empty;
                            // For this tag, "<" and ">" are removed from the value, so "<5" is
                            // saved as "5".
                            if (dato.etiquetacarga.Equals(frmFicha.PEHA_FICHAS))
                            {
                                valor = valor.Replace("<", "");
                                valor = valor.Replace(">", "");
                            }

                            trataDatos.Add(new XElement("CAMPO", new XAttribute("ETICARGA", dato.etiquetacarga != null ? dato.etiquetacarga.Trim() : string.Empty),
                                                                        new XAttribute("LOGO", dato.logofile != null ? dato.logofile.Replace((pathLogo + Path.DirectorySeparatorChar), string.Empty).Trim() : string.Empty),
                                                                        valor));
                        }
                    }
                }

                //Adjuntos
                var trataAdjuntos = new XElement("ADJUNTOS");
                DirectoryInfo di;
                // The ADJUNTOS folder under pathWork is created only when there is at least one
                // attachment.
                if (adjuntos.Count > 0)
                {
                    di = new DirectoryInfo(pathWork + @"\ADJUNTOS");
                    if (!di.Exists)
                    {
                        Directory.CreateDirectory(di.FullName);
                    }
                }
                foreach (Adjunto_Ficha archivo in adjuntos)
                {
                    if (archivo.path != null)
                    {
                        FileInfo attach = new FileInfo(archivo.path);
                        // A source that no longer exists is not copied, but the entry is still
                        // written with the relative path.
                        if (attach.Exists)
                        {
                            FileInfo destAttach = new FileInfo(pathWork + @"\ADJUNTOS\" + attach.Name);
                            // An existing file with the same name in ADJUNTOS is kept as is and
                            // not overwritten.
                            if (!destAttach.Exists)
                            {
                                System.IO.File.Copy(archivo.path, pathWork + @"\ADJUNTOS\" + attach.Name, true);
                            }
                        }
                        archivo.path = @"\ADJUNTOS\" + attach.Name;
                        trataAdjuntos.Add(new XElement("ADJ", new XAttribute("TIPO", archivo.tipo != null ? archivo.tipo.Trim() : string.Empty),
                                                               new XAttribute("PATH", archivo.path != null ? archivo.path.Trim() : string.Empty)
                                                               ));
                    }
                }

                //Orden por Porcentaje
                foreach (var item in sustancias)
                {
                    // Sorts descending by number, so "10%" comes before "9%". The sort runs once
                    // if any entry has a fixed percentage.
                    if (item.porcentajefijo != null && item.porcentajefijo.Trim() != string.Empty)
                    {
                        // The comparer passes y before x, giving descending order of the numbers
                        // from Valor_Porcentaje; entries without a number count as 0 and go last.
                        sustancias.Sort(delegate(Sustancia x, Sustancia y)
                        {
                            return Valor_Porcentaje(y.porcentajefijo).CompareTo(Valor_Porcentaje(x.porcentajefijo));
                        });

                        break;
                    }
                }
                foreach (var item in sustancias)
                {
                    if (item.porcentaje.Trim() != string.Empty)
                    {
                        // This second sort runs after the first whenever any range percentage is
                        // not blank, so ordering by porcentaje is the one that stands.
                        sustancias.Sort(delegate(Sustancia x, Sustancia y)
                        {
                            return Valor_Porcentaje(y.porcentaje).CompareTo(Valor_Porcentaje(x.porcentaje));
                        });

                        break;
                    }
                }

                //Composición
                var trataComponentes = new XElement("COMPONENTES");
                foreach (Sustancia sustancia in sustancias)
                {
                    // Removing "<" and ">" also changes the in-memory value, not only the file.
                    if (sustancia.porcentajefijo != null)
                    {
                        sustancia.porcentajefijo = sustancia.porcentajefijo.Replace("<", "");
                        sustancia.porcentajefijo = sustancia.porcentajefijo.Replace(">", "");
                    }

                    // QUIMICA and CLP are escaped by Remplazar, and the XML writer escapes them
                    // again, so "<" is stored as "&amp;lt;". On load, XDocument undoes one level
                    // and RemplazarRev turns "&lt;" back into "<".
                    trataComponentes.Add(new XElement("COMPONENTE", new XAttribute("COMMENTS", sustancia.comments != null ? sustancia.comments.Trim() : string.Empty),
                                                                    new XAttribute("TIPO", sustancia.tipo != null ? sustancia.tipo.Trim() : string.Empty),
                                                                    new XAttribute("NCAS", sustancia.ncas != null ? sustancia.ncas.Trim() : string.Empty),
                                                                    new XAttribute("QUIMICA", sustancia.quimica != null ? Remplazar(sustancia.quimica.Trim()) : string.Empty),
                                                                    new XAttribute("INFO", sustancia.infoadicional != null ? sustancia.infoadicional.Trim() : string.Empty),
                                                                    new XAttribute("CLP", sustancia.clp != null ? Remplazar(sustancia.clp) : string.Empty),
                                                                    new XAttribute("PORCENTAJE", sustancia.porcentaje != null ? sustancia.porcentaje : string.Empty),
                                                                    new XAttribute("PORCENTAJEFIJO", sustancia.porcentajefijo != null ? sustancia.porcentajefijo.Trim() : string.Empty)
                                                                    ));
                }

                XElement raiz = null;

                //Producto
                if (accion != null)
                {
                    string estado = null;
                    string tipomod = null;

                    // AÑADIR and COPIAR give state 0, every MODIFICAR variant gives 1 and BORRAR
                    // gives 2. Only the MODIFICAR variants set tipomod, so MODTYPE is written only
                    // for them, as "" or "No Esencial". Any other action text leaves estado null,
                    // which is written as an empty STATE.
                    switch (accion.ToString())
                    {
                        case "AÑADIR":
                            estado = "0";
                            break;
                        case "MODIFICAR":
                            estado = "1";
                            tipomod = "";
                            break;
                        case "MODIFICAR_NO_ESENCIAL":
                            estado = "1";
                            tipomod = "No Esencial";
                            break;
                        case "MODIFICAR_PAPEL":
                            estado = "1";
                            tipomod = "";
                            break;
                        case "COPIAR":
                            estado = "0";
                            break;
                        case "BORRAR":
                            estado = "2";
                            break;
                    }



                    raiz = new XElement("PRODUCTO", new XAttribute("ID", string.Empty),
                                                    new XAttribute("DESC", string.Empty),
                                                    new XAttribute("STATE", estado != null ? estado : string.Empty)
                                                    );
                    if (tipomod != null)
                        raiz.Add(new XAttribute("MODTYPE", tipomod != null ? tipomod : string.Empty));
                }
                else
                {
                    // With no action, the root carries neither STATE nor MODTYPE.
                    raiz = new XElement("PRODUCTO", new XAttribute("ID", string.Empty),
                                                    new XAttribute("DESC", string.Empty)
                                                    );
                }

                raiz.Add(trataDatos);
                raiz.Add(trataAdjuntos);
                raiz.Add(trataComponentes);

                // Passing raiz to the XElement constructor adds a deep copy of it as the document
                // root.
                XDocument documento = new XDocument(
                    new XDeclaration("1.0", "utf-8", "yes"),
                    new XElement(raiz)
                );

                //Guardamos la Ficha
                documento.Save(file);
                MessageBox.Show("Ficha Guardada Correctamente.", "Gestión de Fichas Toxicológicas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al guardar la Ficha " + file + "\n\n " + ex.Message, "Gestión de Fichas Toxicológicas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    
        /// <summary>
        /// Turns the inequality band labels into "low - high%" ranges, for example "10 &gt; C &gt;=
        /// 3%" becomes "3 - 10%". Any text that is not one of the nine labels is returned
        /// unchanged.
        /// </summary>
        private string Trata_Porcentaje(string prango)
        {
            string r_Porcentaje = prango;

            switch (prango)
            {
                case ">= 75%":
                    r_Porcentaje = "75 - 100%";
                    break;
                case "75 > C >= 50%":
                    r_Porcentaje = "50 - 75%";
                    break;
                case "50 > C >= 30%":
                    r_Porcentaje = "30 - 50%";
                    break;
                case "30 > C >= 20%":
                    r_Porcentaje = "20 - 30%";
                    break;
                case "20 > C >= 10%":
                    r_Porcentaje = "10 - 20%";
                    break;
                case "10 > C >= 3%":
                    r_Porcentaje = "3 - 10%";
                    break;
                case "3 > C >= 1%":
                    r_Porcentaje = "1 - 3%";
                    break;
                case "1 > C >= 0,1%":
                    r_Porcentaje = "0,1 - 1%";
                    break;
                case "C < 0,1%":
                    r_Porcentaje = "0 - 0,1%";
                    break;
            }

            return r_Porcentaje;
        }

        /// <summary>
        /// The first number of a percentage or band, e.g. 10 for "10 - 20%" and 0,25 for "0,25%";
        /// a blank or null value gives 0.
        /// </summary>
        private decimal Valor_Porcentaje(string porcentaje)
        {
            decimal valor;
            // Skips to the first digit and takes the run of digits, commas and dots, so "C < 0,1%"
            // yields "0,1" and "3 - 10%" yields "3".
            string numero = new string((porcentaje ?? string.Empty).SkipWhile(c => !char.IsDigit(c)).TakeWhile(c => char.IsDigit(c) || c == ',' || c == '.').ToArray());
            // Dots are turned into commas because the es-ES culture reads the comma as the decimal
            // mark; "2.5" becomes "2,5" and parses as 2.5.
            return decimal.TryParse(numero.Replace('.', ','), NumberStyles.Number, CultureInfo.CreateSpecificCulture("es-ES"), out valor) ? valor : 0;
        }

        /// <summary>
        /// Adds a trailing "%" unless the text already ends with one or is blank, so "5" becomes
        /// "5%" and "5%" stays.
        /// </summary>
        private string Trata_PorcentajeFijo(string porcentaje)
        {
            if (porcentaje.EndsWith("%") || porcentaje.Trim() == string.Empty)
            {
                return porcentaje;
            }
            else
            {
                return porcentaje + "%";
            }
        }

        /// <summary>
        /// Reverses Remplazar, turning the entity text for &lt;, &gt; and " back into the
        /// characters; other entities are left as they are.
        /// </summary>
        private string RemplazarRev(string cad)
        {
            string newCad = cad;
            newCad = newCad.Replace("&lt;", "<");
            newCad = newCad.Replace("&gt;", ">");
            newCad = newCad.Replace("&quot;", "\"");

            return newCad;
        }
        /// <summary>
        /// Entity-escapes &lt;, &gt; and "; &amp; is not escaped, so a literal "&amp;lt;" in the
        /// input comes back from RemplazarRev as "&lt;".
        /// </summary>
        private string Remplazar(string cad)
        {
            string newCad = cad;
            newCad = newCad.Replace("<", "&lt;");
            newCad = newCad.Replace(">", "&gt;");
            newCad = newCad.Replace("\"", "&quot;");

            return newCad;
        }
    }
}
