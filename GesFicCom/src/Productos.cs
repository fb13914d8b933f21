using System;

namespace GesFicCom
{
    /// <summary>
    /// Entrada del registro de notificaciones pendientes (Print\Pendientes.xml)
    /// </summary>
    public class Productos
    {
        public string path { get; set; }
        public string nombre { get; set; }
        public string nure { get; set; }
        public string reip { get; set; }
        public DateTime fecha { get; set; }
        public DateTime fechaBaja { get; set; }
        public string usuario { get; set; }
        /// <summary>
        /// "Nuevo", "Modificado" o "Baja"
        /// </summary>
        public string estado { get; set; }
        /// <summary>
        /// "Esencial" o "No Esencial" en las modificaciones
        /// </summary>
        public string tipo_mod { get; set; }

        public Productos() { }
    }
}
