/*
 * Supplier business logic: lookups and removal go straight to the Unity-injected supplier
 * repository, while AddProveedor and UpdateProveedor guard the write. Each first asks
 * ExisteDuplicidadProveedor about RUC and RazonSocial, together with the supplier's Id, and then
 * runs Validate. A flagged duplicate or a failed Validate throws a plain Exception with a Spanish
 * message, and the write is skipped.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class ProveedorBL : IProveedorBL
    {
        [Dependency]
        public IProveedorRepository ProveedorRepository { get; set; }

        public List<Proveedor> GetAllFromProveedores()
        {
            return ProveedorRepository.GetAllFromProveedores();
        }

        public List<Proveedor> GEtFromProveedorByCriterio(string criterio)
        {
            return ProveedorRepository.GEtFromProveedorByCriterio(criterio);

        }

        public Proveedor GetFromProveedorById(int id)
        {
            return ProveedorRepository.GetFromProveedorById(id);

        }
        public void AddProveedor(Proveedor proveedor)
        {
            // A true result from the repository's check on RUC and RazonSocial skips straight to
            // the duplicate message.
            var ds = ProveedorRepository.ExisteDuplicidadProveedor(proveedor.RUC,proveedor.RazonSocial,proveedor.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                // Validate returns true on failure and fills error, so a false result is the only
                // path to AddProveedor.
                if (!proveedor.Validate(ref error))
                {
                    ProveedorRepository.AddProveedor(proveedor);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                // The business name appears twice in this message.
                var mensaje = string.Format("Ya existe un Proveedor con los mismos datos \n{0}{1}", proveedor.RazonSocial, proveedor.RazonSocial);
                throw new Exception(mensaje);
            }

        }
        public void UpdateProveedor(Proveedor proveedor)
        {
            // Same order as AddProveedor: the duplicate check first, then Validate, then
            // UpdateProveedor.
            var ds = ProveedorRepository.ExisteDuplicidadProveedor(proveedor.RUC, proveedor.RazonSocial, proveedor.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                if (!proveedor.Validate(ref error))
                {
                    ProveedorRepository.UpdateProveedor(proveedor);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe un Proveedor con los mismos datos \n{0}{1}", proveedor.RazonSocial, proveedor.RazonSocial);

                throw new Exception(mensaje);
            }

        }
        public void RemoveProveedor(int id)
        {
            // Removal is forwarded with no check of its own.
            ProveedorRepository.RemoveProveedor(id);

        }
    }
}
