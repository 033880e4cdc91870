using System.Linq;
using System.Text;

namespace Brarevel.Entities
{
    //Clase Abstracta =>
    // Q?  Es: No se puede instanciar directamente, es base para otras clases, no se pueden crear objetos.
    public abstract class BaseEntity
    {
        /// <summary>
        /// Returns false with mErrors set to an empty string when no annotation fails; otherwise
        /// returns true and mErrors holds one failure message per line.
        /// </summary>
        public bool Validate(ref string mErrors)
        {
            // Validates the runtime type, so annotations declared on the derived entity are
            // checked, not just those on this class.
            var errors = DataValidator.Validate(this);
            StringBuilder sBuilder = new StringBuilder();

            bool isValid = true;
            mErrors = "";
            if (errors.Any())
            {
                isValid = false;
                foreach (var error in errors)
                {
                    sBuilder.AppendLine(error.Message);
                }
                mErrors = sBuilder.ToString();
            }

            return !isValid;
        }
    }
}
