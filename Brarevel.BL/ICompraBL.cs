/*
 * Purchase contract whose CompraBL implementation passes every call, including the date-range
 * search, to the repository without checks of its own.
 */
using Brarevel.Entities;
using System;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public interface ICompraBL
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
