/*
 * Collects data-annotation failures from any object by reflection. BaseEntity.Validate calls
 * Validate and joins the messages.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Brarevel.Entities
{
    public class DataValidator
    {
        public class ErrorInfo
        {
            /// <summary>
            /// Filled from ErrorMessageResourceName, which is null unless the attribute uses a
            /// resource message.
            /// </summary>
            public string Label;
            public string Message;
            public string Property;

            public ErrorInfo(string property, string message)
            {
                Property = property;
                Message = message;
            }

            public ErrorInfo(string label, string property, string message)
            {
                Property = property;
                Message = message;
                Label = label;
            }
        }
        /// <summary>
        /// Tests each ValidationAttribute, inherited ones included, on every public property
        /// against that property's current value, and turns each failure into one ErrorInfo. The
        /// field name passed to FormatErrorMessage is empty, so a fixed ErrorMessage comes back
        /// unchanged. The query is deferred, so each enumeration reads the values again.
        /// </summary>
        public static IEnumerable<ErrorInfo> Validate(object instance)
        {
            return instance.GetType().GetProperties()
                .SelectMany(prop => prop.GetCustomAttributes(typeof(ValidationAttribute), true)
                    .OfType<ValidationAttribute>(), (prop, attribute) => new { prop, attribute })
                .Where(@t => !@t.attribute.IsValid(@t.prop.GetValue(instance, null)))
                .Select(@t => new ErrorInfo(@t.attribute.ErrorMessageResourceName, @t.prop.Name,
                    @t.attribute.FormatErrorMessage(string.Empty)));
        }
    }
}
