using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace GesFicCom
{
    /// <summary>
    /// Validación de un fichero XML contra los esquemas .xsd dados por su espacio de nombres.
    /// </summary>
    public class Schema
    {
        private XmlSchemaSet schemas = new XmlSchemaSet();

        /// <summary>
        /// Mensajes de la última validación; vacío cuando el fichero es válido.
        /// </summary>
        public string validate_result { get; set; }

        public Schema(Dictionary<string, string> esquemas)
        {
            foreach (KeyValuePair<string, string> esquema in esquemas)
            {
                using (FileStream fs = File.OpenRead(esquema.Value))
                {
                    schemas.Add(esquema.Key, XmlReader.Create(fs));
                }
            }
        }

        public bool Validate(string file)
        {
            validate_result = string.Empty;
            try
            {
                XDocument documento = XDocument.Load(file);
                documento.Validate(schemas, (o, e) => { validate_result += e.Message + "\n"; });
            }
            catch (Exception ex)
            {
                validate_result += ex.Message;
            }
            return validate_result == string.Empty;
        }
    }
}
