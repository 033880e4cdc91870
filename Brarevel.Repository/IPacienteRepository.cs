/*
 * Declares data access for Paciente: a full list, a criterion-filtered list, lookup by int id,
 * add, update and removal by id.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.Repository
{
    public interface IPacienteRepository
    {
        List<Paciente> GetAllFromPacientes();
        List<Paciente> GetFromPacientesBydCriteiro(string criterio);
        Paciente GetFromPaceinteById(int id);
        void AddPaciente(Paciente paciente);
        void UpdatePaciente(Paciente paciente);
        void RemovePaciente(int id);
    }
}
