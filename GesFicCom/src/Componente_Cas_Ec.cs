/*
 * Holds one substance entry as four plain strings and a bool selected flag, filled either property
 * by property after the empty constructor or all at once through the full constructor; nothing is
 * checked or converted.
 */
namespace GesFicCom
{
    /// <summary>
    /// Sustancia registrada por su número CAS o EC (TTOXCAS.xml / TTOXEC.xml)
    /// </summary>
    public class Componente_Cas_Ec
    {
        public bool selected { get; set; }
        public string ec { get; set; }
        public string cas { get; set; }
        public string quimica { get; set; }
        public string clp { get; set; }

        public Componente_Cas_Ec() { }

        public Componente_Cas_Ec(bool selected, string ec, string cas, string quimica, string clp)
        {
            this.selected = selected;
            this.ec = ec;
            this.cas = cas;
            this.quimica = quimica;
            this.clp = clp;
        }
    }
}
