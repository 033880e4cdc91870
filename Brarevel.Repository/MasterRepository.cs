/*
 * Base class that gives each repository instance its own context, created in the constructor and
 * shared by all of that instance's methods.
 */
using Brarevel.Entities;
using System.Data.Entity;
namespace Brarevel.Repository
{
    public class MasterRepository
    {
        private VETERINARIALEOContext _context;

        public MasterRepository()
        {
            if (_context == null)
            {
                _context = new VETERINARIALEOContext();
            }
        }
        protected VETERINARIALEOContext context
        {
            get { return _context; }
        }
    }
}
