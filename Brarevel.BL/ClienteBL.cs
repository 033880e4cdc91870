/*
 * Client business logic: lookups and removal go straight to the client repository that Unity
 * injects. Adds and updates first ask that repository whether RucDni or NomRazonSocial is already
 * used, then run the entity's Validate. If either check fails, the method throws a plain Exception
 * with a Spanish message and nothing is written.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class ClienteBL : IClienteBL
    {
        /// <summary>
        /// Unity sets this by property injection, and until then every method throws
        /// NullReferenceException.
        /// </summary>
        [Dependency]
        public IClienteRepository Clienterepository { get; set; }

        public List<Cliente> GetAllFromCliente()
        {
            return Clienterepository.GetAllFromCliente();
        }

        public Cliente GetClientebyDniRuc(string dniRuc)
        {
            return Clienterepository.GetClientebyDniRuc(dniRuc);
        }

        public List<Cliente> GetFromClienteByCriterio(string criterio)
        {
            return Clienterepository.GetFromClienteByCriterio(criterio);
        }

        public Cliente GetFromClienteById(int id_cliente)
        {
            return Clienterepository.GetFromClienteById(id_cliente);
        }

        public void AddCliente(Cliente cliente)
        {
            // The duplicate check runs before Validate, so a duplicate RucDni or NomRazonSocial is
            // reported even when other fields are also invalid; the client's Id is sent along with
            // both keys.
            var ds = Clienterepository.Existeduplicidad(cliente.RucDni, cliente.NomRazonSocial, cliente.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                // Validate returns true when it finds a problem and writes the reason into error,
                // so only a false result lets the client be saved.
                if (!cliente.Validate(ref error))
                {
                    Clienterepository.AddCliente(cliente);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                // The message shows NomRazonSocial, not RucDni.
                var mensaje = string.Format("Ya existe un cliente con los mismos datos \n{0}", cliente.NomRazonSocial);
                throw new Exception(mensaje);
            }
        }

        public void UpdateCliente(Cliente cliente)
        {
            var ds = Clienterepository.Existeduplicidad(cliente.RucDni, cliente.NomRazonSocial, cliente.Id);
            // se debe validar que el codigo no se repita
            if (ds == false)
            {
                string error = "";
                if (!cliente.Validate(ref error))
                {
                    Clienterepository.UpdateCliente(cliente);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            else
            {
                var mensaje = string.Format("Ya existe una cliente con los mismos datos \n{0}", cliente.NomRazonSocial);
                throw new Exception(mensaje);
            }
        }

        public void RemoveCliente(int id_cliente)
        {
            Clienterepository.RemoveCliente(id_cliente);
        }
    }
}
