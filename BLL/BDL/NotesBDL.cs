/*
 * Empty class with only a parameterless constructor and no operations.
 */
using DAL.DAO;
using BusinessEntities;
using DAL;

namespace BLL.BDL
{
    public class NotesBDL
    {
        public NotesBDL()
	    {
	    }
    }
}
