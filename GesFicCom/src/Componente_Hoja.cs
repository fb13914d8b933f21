/*
 * Holds one ingredient entry as nine plain strings and a bool selected flag, set either property
 * by property after the empty constructor or all at once through the full constructor, with no
 * checking or conversion.
 */
namespace GesFicCom
{
    /// <summary>
    /// Ingrediente del catálogo de Ingredientes (INGREDIENTES.xml)
    /// </summary>
    public class Componente_Hoja
    {
        public bool selected { get; set; }
        public string tipo { get; set; }
        public string quimica { get; set; }
        public string ncas { get; set; }
        public string inci { get; set; }
        public string farmacopea { get; set; }
        public string familia { get; set; }
        public string infoadicional { get; set; }
        public string clp { get; set; }
        /// <summary>
        /// Kept as text like the other fields: no numeric parsing or range check happens in this
        /// class.
        /// </summary>
        public string porcentaje { get; set; }

        public Componente_Hoja() { }

        /// <summary>
        /// Arguments are stored in parameter order, and all but the first are strings, so callers
        /// that swap two of them still compile and silently fill the wrong fields.
        /// </summary>
        public Componente_Hoja(bool selected, string tipo, string quimica, string ncas, string inci, string farmacopea, string familia, string infoadicional, string clp, string porcentaje)
        {
            this.selected = selected;
            this.tipo = tipo;
            this.quimica = quimica;
            this.ncas = ncas;
            this.inci = inci;
            this.farmacopea = farmacopea;
            this.familia = familia;
            this.infoadicional = infoadicional;
            this.clp = clp;
            this.porcentaje = porcentaje;
        }
    }
}
