/*
 * Gives callers a business-layer entry point for appointment records: each public method builds a
 * new AppointmentsDAO, forwards its arguments unchanged and returns whatever the DAO returns.
 * Nothing is cached or shared between calls, so the methods can be called in any order. Results
 * come back as Appointments objects, lists, or DataTables for display. One overload filters by
 * client, supervisor, resource, date and a set of status flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessEntities;
using DAL.DAO;
using System.Data;

namespace BLL.BDL
{
    /// <summary>
    /// Every method except the thirteen-argument overload is virtual, so a subclass can replace a
    /// single operation while the others keep calling the DAO.
    /// </summary>
    public class AppointmentsBDL
    {
        #region Constructors (1) 

        public AppointmentsBDL()
        {
        }

        #endregion Constructors 

        #region METHODS

        /// <summary>
        /// The -1 preset is always overwritten by the DAO call, so a negative result reaching the
        /// caller comes from AppointmentsDAO itself, not from this layer.
        /// </summary>
        public virtual int Insert(Appointments appointment)
        {
            int insertionResult = -1;
            AppointmentsDAO appointmentDAO = new AppointmentsDAO();

            insertionResult = appointmentDAO.Insert(appointment);

            return insertionResult;
        }

        public virtual int Update(Appointments appointment)
        {
            int updateResult = -1;

            AppointmentsDAO appointmentDAO = new AppointmentsDAO();

            updateResult = appointmentDAO.Update(appointment);

            return updateResult;
        }

        public virtual int Delete(int id)
        {
            int deleteResult = -1;

            AppointmentsDAO appointmentDAO = new AppointmentsDAO();

            deleteResult = appointmentDAO.Delete(id);

            return deleteResult;
        }

        /// <summary>
        /// Yields null only when the DAO returns null for that id, since the preset is always
        /// replaced by the DAO's result.
        /// </summary>
        public virtual Appointments Select(int id)
        {
            Appointments appointment = null;

            AppointmentsDAO appointmentDAO = new AppointmentsDAO();

            appointment = appointmentDAO.Select(id);

            return appointment;
        }

        public virtual List<Appointments> SelectAll()
        {
            List<Appointments> listaAppointmentss = null;

            AppointmentsDAO appointmentDAO = new AppointmentsDAO();

            listaAppointmentss = appointmentDAO.SelectAll();

            return listaAppointmentss;
        }

        #region Metodos para Mostrar listas en ICollection<ColumnInfo>

        public virtual DataTable SelectAllElementsIntoDataTable()
        {
            DataTable types = null;

            AppointmentsDAO appointmentDAO = new AppointmentsDAO();

            types = appointmentDAO.SelectAllElementsIntoDataTable();

            return types;
        }

        /// <summary>
        /// This single-key filter shares its name with the thirteen-argument overload below, and
        /// the compiler picks between them by argument count.
        /// </summary>
        public virtual DataTable SelectAllElementsIntoDataTableBy(int supervisorID)
        {
            DataTable types = null;

            AppointmentsDAO appointmentDAO = new AppointmentsDAO();

            types = appointmentDAO.SelectAllElementsIntoDataTableBy(supervisorID);

            return types;
        }
        #endregion

        /// <summary>
        /// Every argument goes positionally, in the same order, to the DAO overload, and nine of
        /// them are adjacent bool flags the compiler cannot tell apart: swapping two, for example
        /// started and finished, still compiles but filters differently.
        /// </summary>
        public DataTable SelectAllElementsIntoDataTableBy(int clientId,
                                                            int supervisorId,
                                                            int resourceId,
                                                            DateTime date,
                                                            bool onlyMainTreatments,
                                                            bool started,
                                                            bool notStarted,
                                                            bool finished,
                                                            bool notFinished,
                                                            bool showSeparatelyFromTOAandTOAH,
                                                            bool showByGeneral,
                                                            bool visited,
                                                            bool notVisited)
        {
            DataTable appointments = null;

            try
            {
                AppointmentsDAO appointmentDAO = new AppointmentsDAO();

                appointments = appointmentDAO.SelectAllElementsIntoDataTableBy(clientId, supervisorId, resourceId, date,
                                                                                     onlyMainTreatments, started, notStarted, finished,
                                                                                     notFinished, showSeparatelyFromTOAandTOAH, showByGeneral, visited, notVisited);
            }
            catch (Exception ex)
            {
                // Any DAO failure reaches the caller as an exception, and no table is returned in
                // that case.
                throw ex;
            }

            return appointments;
        }

        #endregion
    }
}
