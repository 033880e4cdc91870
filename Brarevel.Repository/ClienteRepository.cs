using System;
using System.Collections.Generic;
using System.Linq;
using Brarevel.Entities;

namespace Brarevel.Repository
{
    /// <summary>
    /// clase de la entidad cliente
    /// </summary>
    public class ClienteRepository : MasterRepository, IClienteRepository
    {
        // implementar cada uno de los metodos de la interface IClienteRepository
        public List<Cliente> GetAllFromCliente()
        {
            // listado de todos los clientes
            return context.Clientes.Select(p => p).ToList();
        }

        public Cliente GetClientebyDniRuc(string dniRuc)
        {
            // Exact match on RucDni; SingleOrDefault returns null when none is found and throws
            // when two clients share it.
            return context.Clientes.Where(c => c.RucDni.Equals(dniRuc)).SingleOrDefault();

            /// linq lambda traer un solo registro... singleordefault
            /// si por algun motivo no encuentra el dni, trae un nulo
        }

        public List<Cliente> GetFromClienteByCriterio(string criterio)
        {
            // listado de todos los clientes
            var _qry = context.Clientes.Select(p => p);
            // filtrar el listado por criterio
            if (criterio != "" && criterio != null && criterio != string.Empty)
            {
                // Only the name or business name is searched, not RucDni.
                _qry = _qry.Where(p => p.NomRazonSocial.ToUpper().Contains(criterio.ToUpper()));
            }
            // retornamos el lisatdo final
            return _qry.ToList();
        }

        public Cliente GetFromClienteById(int id_cliente)
        {
            return context.Clientes.Find(id_cliente);
        }

        public void AddCliente(Cliente cliente)
        {
            // The existence check is by Id only; a client with a different Id but the same RucDni
            // is still inserted.
            var findcliente = context.Clientes.Find(cliente.Id);
            if (findcliente == null)
            {
                context.Clientes.Add(cliente);
                context.SaveChanges();
            }
            else
            {
                throw new Exception("El Cliente ya se encuentra registrado");
            }

        }

        public void UpdateCliente(Cliente cliente)
        {
            // modificacion del estado
            context.Entry(cliente).State = System.Data.Entity.EntityState.Modified;
            // registrar los cambios
            context.SaveChanges();

        }

        public void RemoveCliente(int id_cliente)
        {
            //capturar el objeto cliente segun el id ingresado
            var _cliente = context.Clientes.Where(p => p.Id.Equals(id_cliente))
                .SingleOrDefault();
            // borrar los datos del cliente enviado como parametro
            if (_cliente != null)
            {
                context.Clientes.Remove(_cliente);
                // registrar los cambios
                context.SaveChanges();
            }
        }
        /// <summary>
        /// Compares the name ignoring case, but RucDni is compared against the upper-cased input,
        /// so a stored value with lower-case letters does not match. Both must match to count as
        /// duplicate; pass 0 as id for new clients.
        /// </summary>
        public bool Existeduplicidad(string dni, string razonsocial, int id)
        {
            var _qry = from p in context.Clientes
                       where p.NomRazonSocial.ToUpper().CompareTo(razonsocial.ToUpper()) == 0
                            && p.RucDni.CompareTo(dni.ToUpper()) == 0
                            && p.Id != id
                       select p;
            return _qry.Any();
        }
    }
}
