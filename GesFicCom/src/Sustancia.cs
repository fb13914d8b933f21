/*
 * Holds one ingredient line of a sheet's composition as plain settable properties. It can be built
 * with the parameterless constructor and property setters, or filled in one call through the
 * twelve-argument constructor. The class has no validation: the percentages are free text, and any
 * field may stay null.
 */
namespace GesFicCom
{
    /// <summary>
    /// Ingrediente de la composición de una Ficha
    /// </summary>
    public class Sustancia
    {
        public bool selected { get; set; }
        public string comments { get; set; }
        /// <summary>
        /// Porcentaje propio del ingrediente, p.e. "5%"
        /// </summary>
        public string porcentajefijo { get; set; }
        /// <summary>
        /// Rango de porcentaje, p.e. "1 - 3%"
        /// </summary>
        public string porcentaje { get; set; }
        public string tipo { get; set; }
        public string quimica { get; set; }
        public string ncas { get; set; }
        public string inci { get; set; }
        public string farmacopea { get; set; }
        public string familia { get; set; }
        public string infoadicional { get; set; }
        public string clp { get; set; }

        public Sustancia() { }

        /// <summary>
        /// The arguments are copied in declaration order. porcentajefijo comes before porcentaje,
        /// and both are strings, so swapped arguments compile without error.
        /// </summary>
        public Sustancia(bool selected, string comments, string porcentajefijo, string porcentaje, string tipo, string quimica, string ncas, string inci, string farmacopea, string familia, string infoadicional, string clp)
        {
            this.selected = selected;
            this.comments = comments;
            this.porcentajefijo = porcentajefijo;
            this.porcentaje = porcentaje;
            this.tipo = tipo;
            this.quimica = quimica;
            this.ncas = ncas;
            this.inci = inci;
            this.farmacopea = farmacopea;
            this.familia = familia;
            this.infoadicional = infoadicional;
            this.clp = clp;
        }
    }
}
