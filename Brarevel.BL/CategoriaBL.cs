using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Brarevel.BL
{
    /// <summary>
    /// Business rules for categories. Reads go straight to the repository. Add and Update check for
    /// duplicates and run validation before they write.
    /// </summary>
    public class CategoriaBL : ICategoriaBL
    { //Clase que lllama a las funciones del repository

        /// <summary>
        /// Unity fills this property when it resolves the class. An instance created with new
        /// leaves it null, and every method then throws NullReferenceException.
        /// </summary>
        [Dependency]
        public ICategoriaRepository CategoriaRepository { get; set; } //Unity llama a las funciones el repository

        public List<Categoria> GetAllFromCategorias()//Funcion que retrona una lita completa de las categorias
        {
            return CategoriaRepository.GelAllFromcaterias();
        }

        public List<Categoria> GetFromCategoriasByCriterio(string criterio) //Funcion que retorna una lista de categorias que pasan por un filtro
        {
            return CategoriaRepository.GetFromCateriasByCriteiro(criterio);

        }

        public Categoria GetFromCateriaByID(int id)//Funcion que retorna una categoria segun un ID
        {
            return CategoriaRepository.GetAllFromCategoriasbyId(id);
        }

        public void AddCategoria(Categoria categoria) //Funcion que agrega un regitro de categoria en la bd
        {
            // The Id is passed along with the name so the repository can tell the record being
            // edited apart from another record with the same name.
            var ds = CategoriaRepository.ValidarDuplcicidadCategoria(categoria.Nombre, categoria.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                // The record is written only when Validate returns false. Otherwise the text that
                // Validate put in error is thrown as the exception message.
                if (!categoria.Validate(ref error))
                {
                    CategoriaRepository.AddCategoria(categoria);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe una categoria con la misma descripcion \n{0}", categoria.Nombre);
                throw new Exception(mensaje);
            }

        }

        public void UpdateCategoria(Categoria categoria)//Funcion que edita un registro de categoria
        {
            // The same duplicate check as in Add runs on update, with the record's own Id passed
            // in.
            var ds = CategoriaRepository.ValidarDuplcicidadCategoria(categoria.Nombre, categoria.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                // As in Add, the record is saved only when Validate returns false.
                if (!categoria.Validate(ref error))
                {
                    CategoriaRepository.UpdateCategoria(categoria);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe una categoria con la misma descripcion \n{0}", categoria.Nombre);
                throw new Exception(mensaje);
            }

        }

        /// <summary>
        /// No duplicate or validation check runs here. The id goes straight to the repository.
        /// </summary>
        public void RemoveCategoria(int id)//Funcion que realiza el borrado de un registro de categoria
        {
            CategoriaRepository.RemoveCateria(id);
        }
    }
}
