using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System;
using System.Collections.Generic;
using Brarevel.BL;

namespace Brarevel.BL
{
    /// <summary>
    /// Business rules for products. The product name must be unique, and the record must pass
    /// validation.
    /// </summary>
    public class ProductoBL : IProductoBL
    {
        /// <summary>
        /// Unity injects this property, the product repository.
        /// </summary>
        [Dependency]
        public IProductoRepository ProductoRepository { get; set; }//Llamada a las funciones del repositorio

        public List<Producto> GetAllFromProducto()
        {
           return ProductoRepository.GetAllFromProducto();
        }

        public List<Producto> GetFromProductoByCriterio(string criterio)
        {
            return ProductoRepository.GetFromProductoByCriterio(criterio);
        }

        public Producto GetFromProductoById(int id_producto)
        {
            return ProductoRepository.GetFromProductoById(id_producto);
        }

        public void AddProducto(Producto producto)
        {
            // Uniqueness is checked by name. The Id is passed so an update does not collide with
            // its own row.
            var ds = ProductoRepository.ExisteDuplicidad(producto.Nombre,producto.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                // The product is saved only when Validate returns false. Otherwise the error text
                // is thrown.
                if (!producto.Validate(ref error))
                {
                    ProductoRepository.AddProducto(producto);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe un producto con el mismo nombre \n{0}", producto.Nombre);
                throw new Exception(mensaje);
            }
        } //Llamada a al metodo para agregar un producto y booleano en caso de existir un dato duplicado

        public void UpdateProducto(Producto producto)
        {
            // Update applies the same name check as Add.
            var ds = ProductoRepository.ExisteDuplicidad(producto.Nombre,producto.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                if (!producto.Validate(ref error))
                {
                     ProductoRepository.UpdateProducto(producto);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe un producto con el mismo nombre  \n{0}", producto.Nombre);
                throw new Exception(mensaje);
            }
        }

        /// <summary>
        /// Removal does not check for duplicates or run validation.
        /// </summary>
        public void RemoveProducto(int id_producto)
        {
            
            ProductoRepository.RemoveProducto(id_producto);
        }
    }
}
