namespace GesFicCom
{
    /// <summary>
    /// Actions a user can request on a record; the meaning of each value is defined by its callers.
    /// </summary>
    public enum ACTIONS { MODIFICAR, MODIFICAR_NO_ESENCIAL, MODIFICAR_PAPEL, COPIAR, BORRAR, EDITAR, AÑADIR }
    /// <summary>
    /// Auxiliary tables that can be listed and edited separately from the main record types.
    /// </summary>
    public enum AUXTABLES { PRODUCTOS, CLASIFICACIONES, CLASIFICACIONES_CLP, PRESENTACIONES, USUARIOS, PELIGROS, PRECAUCIONES, PICTOGRAMAS }
    public enum BACKUP_ACTIONS { CREAR, RESTAURAR }
    public enum TYPES { FICHAS, HOJAS, EMPRESAS, INGREDIENTES, LISTADOS }
    /// <summary>
    /// Column indexes of the ficha's composition grid and of its attachments grid.
    /// </summary>
    public enum COLUMN_INDEX { Seleccion = 0, Porcentaje = 8, Rango = 9 }
    public enum COLUMN_INDEX_ADJUNTOS { Tipo = 1, Path = 2, Examinar = 3 }
}
