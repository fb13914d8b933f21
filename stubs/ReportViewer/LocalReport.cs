// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms) written for this project;
// it is not the real component. It reads the parameters and data sets of an RDLC definition and
// shows the report as plain text (title, parameters, one table per data source).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private const string ColumnSeparator = " | ";

        private string reportPath;
        private string reportEmbeddedResource;
        private Definition definition;   // null until needed; cleared when the source changes
        private readonly Dictionary<string, string> parameterValues = new Dictionary<string, string>(StringComparer.Ordinal);

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public Collection<ReportDataSource> DataSources { get; private set; }

        /// <summary>Path of an .rdlc file; when set it is used instead of ReportEmbeddedResource.</summary>
        public string ReportPath
        {
            get { return reportPath; }
            set { reportPath = value; ResetDefinition(); }
        }

        /// <summary>Manifest resource name of the .rdlc, searched in the assemblies of the AppDomain.</summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            set { reportEmbeddedResource = value; ResetDefinition(); }
        }

        /// <summary>
        /// This stub stores the flag but never reads it, so it neither allows nor blocks external
        /// images, unlike the ReportViewer, where the flag decides whether external image
        /// references may be rendered.
        /// </summary>
        public bool EnableExternalImages { get; set; }

        public string DisplayName { get; set; }

        /// <summary>Stores the values; throws when the definition does not declare a parameter.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
                throw new ArgumentNullException("parameters");
            Definition def = GetDefinition();
            List<ReportParameter> list = parameters.ToList();
            foreach (ReportParameter p in list)
            {
                if (p == null || !def.Parameters.Contains(p.Name))
                    throw new ArgumentException("El parámetro '" + (p == null ? null : p.Name) +
                        "' no está declarado en el informe '" + Title + "'.");
            }
            foreach (ReportParameter p in list)
                parameterValues[p.Name] = p.Value;
        }

        /// <summary>Renders the report; only "PDF" is supported.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // Any format other than "PDF" throws NotSupportedException in this stub, while the
            // ReportViewer LocalReport also renders formats such as Excel, Word and Image.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Formato de exportación no admitido: '" + format + "'. Solo se admite PDF.");
            // The PDF holds only the lines of GetTextLines: title, parameter values and one table
            // per data source. The RDLC body, layout, expressions and images are ignored, unlike
            // the ReportViewer, which lays the report out as designed.
            byte[] bytes = PdfWriter.Write(GetTextLines());
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            return bytes;
        }

        /// <summary>DisplayName, else the name of the report file or resource.</summary>
        internal string Title
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayName))
                    return DisplayName;
                string source = !string.IsNullOrEmpty(reportPath) ? reportPath : reportEmbeddedResource;
                return string.IsNullOrEmpty(source) ? "Informe" : Path.GetFileNameWithoutExtension(source);
            }
        }

        /// <summary>The report as text lines: title, parameters, then a table per data source.</summary>
        internal List<string> GetTextLines()
        {
            Definition def = GetDefinition();
            List<string> lines = new List<string>();
            lines.Add(Title);
            lines.Add(string.Empty);
            foreach (string name in def.Parameters)
            {
                string value;
                parameterValues.TryGetValue(name, out value);
                lines.Add(name + ": " + value);
            }
            foreach (ReportDataSource source in DataSources)
            {
                lines.Add(string.Empty);
                AddTable(lines, source, def);
            }
            return lines;
        }

        private static void AddTable(List<string> lines, ReportDataSource source, Definition def)
        {
            List<object> rows = Rows(source.Value);
            List<KeyValuePair<string, string>> columns;   // caption, property name
            if (source.Name != null && def.DataSets.TryGetValue(source.Name, out columns))
            {
                lines.Add(string.Join(ColumnSeparator, columns.Select(c => c.Key)));
                foreach (object row in rows)
                {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                    lines.Add(string.Join(ColumnSeparator, columns.Select(c => Format(props.Find(c.Value, false), row))));
                }
                return;
            }

            // No data set of that name: every public property of the items.
            PropertyDescriptorCollection all = rows.Count > 0 ? TypeDescriptor.GetProperties(rows[0])
                : source.Value is ITypedList ? ((ITypedList)source.Value).GetItemProperties(null)
                : PropertyDescriptorCollection.Empty;
            List<PropertyDescriptor> descriptors = all.Cast<PropertyDescriptor>().ToList();
            lines.Add(string.Join(ColumnSeparator, descriptors.Select(d => d.Name)));
            foreach (object row in rows)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                lines.Add(string.Join(ColumnSeparator, descriptors.Select(d => Format(props.Find(d.Name, false), row))));
            }
        }

        private static List<object> Rows(object value)
        {
            List<object> rows = new List<object>();
            if (value == null)
                return rows;
            IEnumerable items = value as IEnumerable;
            if (items == null || value is string)
                rows.Add(value);
            else
                foreach (object item in items)
                    if (item != null)
                        rows.Add(item);
            return rows;
        }

        private static string Format(PropertyDescriptor property, object row)
        {
            object value = property == null ? null : property.GetValue(row);
            if (value == null)
                return string.Empty;
            if (value is DateTime)
                return ((DateTime)value).ToShortDateString();
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private void ResetDefinition()
        {
            definition = null;
            parameterValues.Clear();
        }

        private Definition GetDefinition()
        {
            if (definition == null)
                definition = Definition.Parse(LoadXml());
            return definition;
        }

        private XDocument LoadXml()
        {
            if (!string.IsNullOrEmpty(reportPath))
            {
                if (!File.Exists(reportPath))
                    throw new FileNotFoundException("No se encuentra el fichero del informe '" + reportPath + "'.", reportPath);
                return XDocument.Load(reportPath);
            }
            if (string.IsNullOrEmpty(reportEmbeddedResource))
                throw new InvalidOperationException("No se ha indicado la definición del informe (ReportPath o ReportEmbeddedResource).");
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic || !assembly.GetManifestResourceNames().Contains(reportEmbeddedResource))
                    continue;
                using (Stream stream = assembly.GetManifestResourceStream(reportEmbeddedResource))
                    return XDocument.Load(stream);
            }
            throw new InvalidOperationException("No se encuentra el recurso incrustado del informe '" +
                reportEmbeddedResource + "' en los ensamblados cargados.");
        }

        /// <summary>What this stand-in reads of an RDLC: parameter names and data set fields.</summary>
        private sealed class Definition
        {
            public readonly List<string> Parameters = new List<string>();
            public readonly Dictionary<string, List<KeyValuePair<string, string>>> DataSets =
                new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.Ordinal);

            public static Definition Parse(XDocument doc)
            {
                XElement root = doc.Root;
                if (root == null || root.Name.LocalName != "Report")
                    throw new InvalidOperationException("La definición del informe no es válida: falta el elemento Report.");
                Definition def = new Definition();
                foreach (XElement p in Children(root, "ReportParameters", "ReportParameter"))
                    def.Parameters.Add((string)p.Attribute("Name"));
                foreach (XElement set in Children(root, "DataSets", "DataSet"))
                {
                    List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
                    foreach (XElement field in Children(set, "Fields", "Field"))
                    {
                        string name = (string)field.Attribute("Name");
                        XElement dataField = field.Elements().FirstOrDefault(e => e.Name.LocalName == "DataField");
                        fields.Add(new KeyValuePair<string, string>(name, dataField != null ? dataField.Value.Trim() : name));
                    }
                    def.DataSets[(string)set.Attribute("Name") ?? string.Empty] = fields;
                }
                return def;
            }

            private static IEnumerable<XElement> Children(XElement parent, string list, string item)
            {
                return parent.Elements().Where(e => e.Name.LocalName == list)
                    .SelectMany(e => e.Elements()).Where(e => e.Name.LocalName == item);
            }
        }
    }
}
