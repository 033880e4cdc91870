/*
 * Declares data access for Compra: a full list, a list bounded by two DateTime values, a
 * criterion-filtered list, lookup by int id, add, update and removal by id.
 */
using Brarevel.Entities;
using System;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface ICompraRepository
    {
        List<Compra> GetAllFromCompras();
        List<Compra> GetAllomprasbyRangoFechas(DateTime fecha1, DateTime fecha2);
        List<Compra> GetAllFromComprasByCriterio(string criterio);
        Compra GetAllFromCamprasById(int id);
        void AddCompra(Compra compra);
        void UpdateCompra(Compra compra);
        void RemoveCompra(int id);
    }
}
