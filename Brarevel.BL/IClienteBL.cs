/*
 * Client contract implemented by ClienteBL. AddCliente and UpdateCliente throw Exception when the
 * RUC/DNI or name already exists or Validate fails.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public interface IClienteBL
    {
        List<Cliente> GetAllFromCliente();
        Cliente GetClientebyDniRuc(string dniRuc);
        List<Cliente> GetFromClienteByCriterio(string criterio);
        Cliente GetFromClienteById(int id_cliente);
        void AddCliente(Cliente cliente);
        void UpdateCliente(Cliente cliente);
        void RemoveCliente(int id_cliente);
    }
}
