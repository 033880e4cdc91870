/*
 * Product contract. The implementation's add and update throw Exception when Nombre is already
 * taken or the entity's Validate fails.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public interface IProductoBL
    {
        List<Producto> GetAllFromProducto();
        List<Producto> GetFromProductoByCriterio(string criterio);
        Producto GetFromProductoById(int id_producto);
        void AddProducto(Producto producto);
        void UpdateProducto(Producto producto);
        void RemoveProducto(int id_producto);
    }
}
