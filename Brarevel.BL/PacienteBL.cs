/*
 * Patient business logic that forwards each call to the Unity-injected patient repository. Unlike
 * the client or employee classes, it runs no duplicate check and no Validate before AddPaciente or
 * UpdatePaciente, so any such rule must come from below this layer.
 */
using Brarevel.Entities;
using Brarevel.Repository;
using Unity;
using System.Collections.Generic;

namespace Brarevel.BL
{
    public class PacienteBL : IPacienteBL
    {
        [Dependency]
        public IPacienteRepository PacienteRepository { get; set; }

        public List<Paciente> GetAllFromPacientes()
        {
            return PacienteRepository.GetAllFromPacientes();
        }

        public List<Paciente> GetFromPacientesBydCriteiro(string criterio)
        {
            return PacienteRepository.GetFromPacientesBydCriteiro(criterio);
        }

        public Paciente GetFromPaceinteById(int id)
        {
            return PacienteRepository.GetFromPaceinteById(id);
        }

        public void AddPaciente(Paciente paciente)
        {

            // The patient is written exactly as received.
            PacienteRepository.AddPaciente(paciente);
        }


        public void UpdatePaciente(Paciente paciente)
        {
            PacienteRepository.UpdatePaciente(paciente);
        }

        public void RemovePaciente(int id)
        {
            PacienteRepository.RemovePaciente(id);
        }

    }
}
