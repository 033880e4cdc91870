/*
 * Patient contract. PacienteBL forwards every member to the repository, add and update included,
 * with no duplicate check and no Validate call.
 */
using Brarevel.Entities;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public interface IPacienteBL
    {
        List<Paciente> GetAllFromPacientes();
        List<Paciente> GetFromPacientesBydCriteiro(string criterio);
        Paciente GetFromPaceinteById(int id);
        void AddPaciente(Paciente paciente);
        void UpdatePaciente(Paciente paciente);
        void RemovePaciente(int id);
    }
}
