/*
 * Purchase business logic that hands every call straight to the Unity-injected purchase
 * repository, including adds, updates and removals. It runs no duplicate check and no validation,
 * so any rules on a Compra live below this layer.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class CompraBL : ICompraBL
    {

        [Dependency]
        public ICompraRepository CompraRepository { get; set; }

        public List<Compra> GetAllFromCompras()
        {
            return CompraRepository.GetAllFromCompras();
        }

        /// <summary>
        /// Both dates are passed as given; whether either bound is inclusive, and whether fecha1
        /// must come first, is left to the repository.
        /// </summary>
        public List<Compra> GetAllomprasbyRangoFechas(DateTime fecha1, DateTime fecha2)
        {
            return CompraRepository.GetAllomprasbyRangoFechas(fecha1, fecha2);
        }

        public Compra GetAllFromCamprasById(int id)
        {
            return CompraRepository.GetAllFromCamprasById(id);
        }

        public void AddCompra(Compra compra)
        {
            CompraRepository.AddCompra(compra);
        }

        public void UpdateCompra(Compra compra)
        {
            CompraRepository.UpdateCompra(compra);
        }

        public void RemoveCompra(int id)
        {
            CompraRepository.RemoveCompra(id);
        }

        public List<Compra> GetAllFromComprasByCriterio(string criterio)
        {
            return CompraRepository.GetAllFromComprasByCriterio(criterio);
        }
    }
}
