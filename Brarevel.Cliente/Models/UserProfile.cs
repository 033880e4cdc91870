using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brarevel.Cliente.Models
{
    /// <summary>
    /// A signed-up user, in the UserProfile table that the membership filter names.
    /// </summary>
    [Table("UserProfile")]
    public class UserProfile
    {
        [Key]
        public int UserId { get; set; }
        public string UserName { get; set; }
    }
}
