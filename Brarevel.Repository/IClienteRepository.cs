/*
 * Declares data access for Cliente: a full list, lookup by a dniRuc string, a criterion-filtered
 * list, lookup by int id, add, update, removal by id, and a bool check taking dni, razonsocial and
 * an id.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IClienteRepository
    {
        List<Cliente> GetAllFromCliente();
        Cliente GetClientebyDniRuc(string dniRuc);
        List<Cliente> GetFromClienteByCriterio(string criterio);
        Cliente GetFromClienteById(int id_cliente);
        void AddCliente(Cliente cliente);
        void UpdateCliente(Cliente cliente);
        void RemoveCliente(int id_cliente);
        bool Existeduplicidad(string dni, string razonsocial, int id);
    }
}
