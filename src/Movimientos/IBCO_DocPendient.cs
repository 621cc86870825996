/*
 * Declares the members an implementing class must supply, with no code or shared state of its own,
 * so call order and behavior are left to each implementer.
 */
using System.Data;

namespace MdlCajaBanco.Movimientos
{
    interface IBCO_DocPendient
    {
        void cargar_docpen(string cta);
        void cargarCtabanco(DataSet ds);
        void crear_dataset(int par);
        void extraer(string cta, string banco, string nombre);
        /// <summary>
        /// These ten members take no arguments and return nothing.
        /// </summary>
        void metAyudaFormaBase();
        void metBuscarFormaBase();
        void metEliminarFormaBase();
        void metGuardarFormaBase();
        void metImprimirFormaBase();
        void metIndiceFormaBase();
        void metLimpiarFormaBase();
        void metModificarFormaBase();
        void metNuevoFormaBase();
        void recogerdatos();
    }
}
