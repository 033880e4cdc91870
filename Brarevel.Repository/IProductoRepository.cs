/*
 * Declares data access for Producto: a full list, a criterion-filtered list, lookup by int id,
 * add, update, removal by id, and a bool check on nombre and id.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IProductoRepository
    {
        List<Producto> GetAllFromProducto();
        List<Producto> GetFromProductoByCriterio(string criterio);
        Producto GetFromProductoById(int id_producto);
        void AddProducto(Producto producto);
        void UpdateProducto(Producto producto);
        void RemoveProducto(int id_producto);
        bool ExisteDuplicidad(string nombre, int id);
    }
}
