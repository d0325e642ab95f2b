/*
 * Integration tests in the xUnit "database" collection, so they do not run in parallel with other
 * tests in that collection. They insert clients, appointments, treatments, visit history,
 * supervisors and measurements through the business-layer classes and read them back. Two static
 * helpers build the rows the tests need, all on one fixed day, so searches and free-time checks
 * can aim at that day and the days around it. One test opens AppointmentsForm and reads its grid,
 * tying the form's columns to the inserted ids.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;
using Xunit;

namespace Leader.Tests
{
    /// <summary>
    /// The business-layer calls of the appointment forms: the search of AppointmentsForm, the
    /// check-in history, the free-time rules of the transfer, payments and measurements.
    /// </summary>
    [Collection("database")]
    public class AppointmentTests
    {
        /// <summary>
        /// Every dated row below uses this day, so the search ranges are offsets from it: Day to
        /// Day+1 holds the rows, and Day+2 to Day+3 holds none.
        /// </summary>
        static readonly DateTime Day = new DateTime(2025, 4, 7);

        /// <summary>
        /// Inserts an active client with a fixed first name and date of birth and returns the new
        /// id; only the last name differs between tests.
        /// </summary>
        static int Client(string lastName)
        {
            return new ClientsBDL().Insert(new Clients { First_name = "C", Last_name = lastName, DOB = new DateTime(1980, 1, 1), Active = 1 });
        }

        /// <summary>
        /// Inserts one treatment of the appointment on Day, 09:00 to 10:00, with two sessions
        /// bought, and returns its id; main, remain and supervisorId are the fields the search test
        /// varies.
        /// </summary>
        static int Treatment(int appointmentId, int main, int remain, int supervisorId)
        {
            return new Treatments_of_appointmentBDL().InsertWithInvariantCulture(new Treatments_of_appointment { Id_of_appointment = appointmentId,
                Id_of_treatment = 1, Main_treatment = main, Id_of_supervisor = supervisorId, Date_from = Day, Date_to = Day, Time_from = "09:00",
                Time_to = "10:00", Price = 20m, Debt = 0m, Quantity_of_treatments = 2, Remain_of_treatments = remain, Payment_deadline = Day,
                Notes1 = "", Notes2 = "" });
        }

        [Fact]
        public void Search_FindsTheClientsTreatmentsOnTheDay_WithRemainingSessions()
        {
            // Two clients, so the search by ana's id can be shown to leave out ivo's appointment.
            int ana = Client("Search-Ana"), ivo = Client("Search-Ivo");
            AppointmentsBDL appointments = new AppointmentsBDL();
            int first = appointments.Insert(new Appointments { Id_of_client = ana, Grid_row_color = "", Comment = "" });
            int second = appointments.Insert(new Appointments { Id_of_client = ivo, Grid_row_color = "", Comment = "" });
            // The first appointment gets a main treatment with two sessions left and a second one
            // with none left; the second appointment's treatment belongs to supervisor 77.
            Treatment(first, 1, 2, 0);
            Treatment(first, 0, 0, 0);
            Treatment(second, 1, 1, 77);

            Treatments_of_appointmentBDL treatments = new Treatments_of_appointmentBDL();
            // Both treatments of the first appointment come back here; the next query differs only
            // in its ninth argument and drops the one with zero sessions left.
            var found = treatments.SelectAllBy(0, 0, ana, true, true, Day, Day.AddDays(1), true, true, true);
            Assert.Equal(2, found.Count);
            Assert.All(found, t => Assert.Equal(first, t.Id_of_appointment));
            // Each result also holds the client's last name, not only the treatment's own fields.
            Assert.Equal("Search-Ana", found[0].LastName);
            // remaining sessions above zero only
            Assert.Equal(2, treatments.SelectAllBy(0, 0, ana, true, true, Day, Day.AddDays(1), true, false, true).Single().Remain_of_treatments);
            // A range with no treatments gives null, not an empty list, so callers must check for
            // null.
            Assert.Null(treatments.SelectAllBy(0, 0, ana, true, true, Day.AddDays(2), Day.AddDays(3), true, true, true));
            // The appointments of one supervisor.
            Assert.Equal(second, Convert.ToInt32(appointments.SelectAllElementsIntoDataTableBy(77).Rows.Cast<System.Data.DataRow>().Single()["Id"]));
        }

        [Fact]
        public void AppointmentsList_RowCarriesTheIdsThatGetidReads()
        {
            int client = Client("List-Mira");
            int appointment = new AppointmentsBDL().Insert(new Appointments { Id_of_client = client, Grid_row_color = "", Comment = "" });
            // Supervisor 41 and resource 42 are different values so the asserts can tell which
            // grid column each one lands in.
            int toa = new Treatments_of_appointmentBDL().InsertWithInvariantCulture(new Treatments_of_appointment { Id_of_appointment = appointment,
                Id_of_treatment = 1, Main_treatment = 1, Id_of_supervisor = 41, Id_of_resource = 42, Date_from = Day, Date_to = Day, Time_from = "09:00",
                Time_to = "10:00", Price = 20m, Debt = 0m, Quantity_of_treatments = 1, Payment_deadline = Day, Notes1 = "", Notes2 = "" });
            // The visit row points back to the treatment, and its id should show up in the same
            // grid row.
            int visit = new Treatment_of_appointment_historyBDL().Insert(new Treatment_of_appointment_history { Id_of_treatment_of_appointment = toa,
                Date = Day, Time_from = "09:00", Time_to = "10:00", Id_of_supervisor = 41, Checked_in_time = "", Checked_out_time = "" });

            // History mode, as MainForm opens it.
            using (AppointmentsForm form = new AppointmentsForm())
            {
                // The admin user is read by name and password and set before the form is shown,
                // with daily mode off.
                form.SetCurrentUser(new UsersBDL().Select("admin", "admin"));
                form.SetDailyMode(false);
                form.Show();
                DataGridView grid = (DataGridView)form.Controls.Find("dgvAppointment", true).Single();
                // The row is matched by its Id cell, which holds the treatment-of-appointment id,
                // not the appointment id.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Id"].Value) == toa);
                Assert.Equal(41, row.Cells["id_Supervisors"].Value);
                // Resource 42 shows up in the id_Customer_Supervisors column.
                Assert.Equal(42, row.Cells["id_Customer_Supervisors"].Value);
                Assert.Equal(client, row.Cells["id_Clients"].Value);
                Assert.Equal(visit, row.Cells["id_Treatment_of_appointment_history"].Value);
            }
        }

        [Fact]
        public void CheckIn_IsFoundForItsTreatmentOnItsDateOnly()
        {
            Treatment_of_appointment_historyBDL history = new Treatment_of_appointment_historyBDL();
            history.Insert(new Treatment_of_appointment_history { Id_of_treatment_of_appointment = 901, Checked_in_date = Day, Checked_in_time = "09:05",
                Checked_out_date = DateTime.MinValue, Checked_out_time = "", Date = Day, Time_from = "09:00", Time_to = "10:00", Visited = 1 });

            // The check-in is found at 15:00 on the same day, so the time of day in the argument
            // does not matter; the next day or another treatment id gives null.
            Assert.Equal("09:05", history.SelectAllCheckedInBy(901, Day.AddHours(15)).Single().Checked_in_time);
            Assert.Null(history.SelectAllCheckedInBy(901, Day.AddDays(1)));
            Assert.Null(history.SelectAllCheckedInBy(902, Day));
            // With the same day as both ends, the range includes that day's visit.
            Assert.Equal(1, history.SelectAllBy(901, 0, Day, Day).Count);
        }

        [Fact]
        public void Transfer_FreeTimeRules_AndTimeValidation()
        {
            Treatments_of_appointmentBDL treatments = new Treatments_of_appointmentBDL();
            DateTimesTimeTable period = new DateTimesTimeTable { DateFrom = Day, DateTo = Day, TimeFrom = "11:00", TimeTo = "12:00" };

            // A supervisor without a timetable is accepted with no booking count.
            Assert.True(treatments.CanBeInserted(new Supervisors { Has_timetable = 0 }, period, Day, Day));
            Supervisors shared = new Supervisors { Has_timetable = 1, Has_multiple_clients_at_same_time = 1, Max_clients = 2 };
            // The last argument is compared with Max_clients: one booked client is below two, so
            // the period is accepted, and two is not below two, so it is refused.
            Assert.True(treatments.CanBeInserted(shared, period, Day, Day, 1));
            Assert.False(treatments.CanBeInserted(shared, period, Day, Day, 2));

            // A stored supervisor who has a timetable and needs it checked, with every
            // availability field empty.
            int supervisorId = new SupervisorsBDL().Insert(new Supervisors { Name = "Free", Id_of_licence = "", Gender = "", Comment = "", Active = 1,
                Has_timetable = 1, Need_to_check_timetable = 1, Weekdays_available_from = "", Weekdays_available_to = "", Saturday_available_from = "",
                Saturday_available_to = "", Sunday_available_from = "", Sunday_available_to = "", Comment_for_timetable = "" });
            Supervisors checkedSupervisor = new SupervisorsBDL().Select(supervisorId);
            // With no reservations yet, the 11:00 to 12:00 period is free.
            Assert.True(treatments.CanBeInserted(checkedSupervisor, period, Day, Day));

            new Treatment_of_appointment_historyBDL().Insert(new Treatment_of_appointment_history { Id_of_treatment_of_appointment = 903,
                Date = Day, Time_from = "09:00", Time_to = "10:00", Id_of_supervisor = supervisorId, Checked_in_time = "", Checked_out_time = "" });
            // A reservation that was deleted is free again.
            Treatment_of_appointment_historyBDL history = new Treatment_of_appointment_historyBDL();
            history.Delete(history.Insert(new Treatment_of_appointment_history { Id_of_treatment_of_appointment = 903,
                Date = Day, Time_from = "13:00", Time_to = "14:00", Id_of_supervisor = supervisorId, Checked_in_time = "", Checked_out_time = "" }));
            // Single fails if the deleted 13:00 row is still counted, so only the 09:00
            // reservation may come back.
            Treatment_of_appointment_history reserved = treatments.GetReservedTimeIntervalsFor(checkedSupervisor, Day, Day).Single();
            Assert.Equal("09:00", reserved.Time_from);
            // Ending at 10:00 and starting again at 09:00 two days later leaves the day between free.
            new Treatment_of_appointment_historyBDL().Insert(new Treatment_of_appointment_history { Id_of_treatment_of_appointment = 903,
                Date = Day.AddDays(2), Time_from = "09:00", Time_to = "10:00", Id_of_supervisor = supervisorId, Checked_in_time = "", Checked_out_time = "" });
            // The result mixes reserved and free intervals, told apart by FreeTime.
            Assert.Contains(treatments.GetReservedAndFreeTimeIntervalsFor(checkedSupervisor, Day, Day.AddDays(2)), t => t.FreeTime && t.DateFrom == Day.AddDays(1));

            // A time written without a colon is accepted, while hour 25 is rejected.
            Assert.True(treatments.ValidateTime("0900", "10:30"));
            Assert.False(treatments.ValidateTime("09:00", "25:00"));
        }

        [Fact]
        public void MeasurementOfAVisit_IsSavedAndFoundAgain()
        {
            MeasurementsBDL measurements = new MeasurementsBDL();
            // Type and Id_from_type tie the measurement to one visit. The BMI is computed from the
            // text weight and height with their units: 70 / (1.75 × 1.75) = 22.857.
            int id = measurements.Insert(new Measurements { Client_id = 41, Type = "TOA", Id_from_type = 77, Date = Day.AddHours(9),
                Weight = "70", Weight_units = "kg", Height = "175", Height_units = "cm", Bmi = ApplicationHelper.ComputeBodyMassIndex("70", "kg", "175", "cm") });

            Measurements saved = measurements.SelectBy(41, 77, "TOA");
            Assert.Equal(id, saved.Id);
            // The expected value goes through ToString("0.00") so its decimal separator follows
            // the current culture, like the stored Bmi string.
            Assert.Equal(22.86m.ToString("0.00"), saved.Bmi);
            Assert.Equal(Day.AddHours(9), saved.Date);
            // SelectAll also returns the new row, still holding its client id.
            Assert.Equal(41, measurements.SelectAll().Single(m => m.Id == id).Client_id);
        }
    }
}
