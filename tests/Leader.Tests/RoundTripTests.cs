/*
 * Each test builds its own rows through the business-layer classes, reads them back, changes a
 * field and checks the stored value, so a failure points at one entity family's insert, select,
 * update or delete. The tests share one database through the xUnit collection, which keeps them
 * from running in parallel with each other. Several inserted rows are never deleted. Some tests
 * also rely on data they do not create: the literal client and treatment id 1, and the Software
 * Name parameter.
 */
using System;
using System.Linq;
using BLL.BDL;
using BusinessEntities;
using Xunit;

namespace Leader.Tests
{
    /// <summary>
    /// Insert, select, update and delete through the business layer for each entity family that
    /// the program's forms use, on the database that the start-up update built.
    /// </summary>
    [Collection("database")]
    public class RoundTripTests
    {
        [Fact]
        public void UserWithGroup_LogsIn_AndIsGoneAfterDelete()
        {
            UsersBDL users = new UsersBDL();
            int groupId = new User_groupsBDL().Insert(new User_groups { Name = "Nurses", Comment = "", Active = 1 });
            int userId = users.Insert(new Users { User_name = "ana", Password = "secret", First_name = "Ana", Last_name = "K", Identity_number = "", Active = 1 });
            // The rights row is the link between user and group that the group lookup by user id
            // reads further down; a returned id above zero is taken as success.
            Assert.True(new User_rightsBDL().Insert(new User_rights { Id_of_user = userId, Id_of_user_group = groupId, Comment = "" }) > 0);

            // The lookup by name and password returns the whole user, and a wrong password yields
            // null rather than an exception.
            Assert.Equal(userId, users.Select("ana", "secret").Id);
            Assert.Null(users.Select("ana", "wrong"));
            // Single also fails if the user is in more than one group, so exactly one rights row
            // must exist for this new user.
            Assert.Equal("Nurses", new User_groupsBDL().SelectAllBy(userId).Single().Name);

            // The entity is loaded, one field is changed and the whole object is passed to Update;
            // reading it again checks the stored row, not the in-memory object.
            Users ana = users.Select(userId);
            ana.Last_name = "Kovac";
            users.Update(ana);
            Assert.Equal("Kovac", users.Select(userId).Last_name);

            users.Delete(userId);
            // After Delete, Select by id returns null instead of throwing.
            Assert.Null(users.Select(userId));
        }

        [Fact]
        public void TreatmentInGroup_KeepsDecimalsAndGroup()
        {
            int unitId = new Units_of_measureBDL().Insert(new Units_of_measure { Name = "session", Comment = "", Active = 1 });
            int groupId = new Treatment_groupsBDL().Insert(new Treatment_groups { Name = "Massage", Comment = "", Active = 1 });
            TreatmentsBDL treatments = new TreatmentsBDL();
            // Price 12.5 and Tax 0.2 have fractional parts, so the read-back below checks that
            // they survive the invariant-culture insert exactly.
            int id = treatments.InsertWithInvariantCulture(new Treatments { Id_of_treatment_group = groupId, Name = "Back", Latin_name = "", Label = "",
                Price = 12.5m, Tax = 0.2m, Quantity = 1, Id_of_unit_of_measure = unitId, Comment = "", Active = 1 });

            Treatments back = treatments.Select(id);
            Assert.Equal(12.5m, back.Price);
            Assert.Equal(unitId, back.Id_of_unit_of_measure);
            // GetTreatmentsForGroup must return just this one treatment, which holds because the
            // group was created in this test.
            Assert.Equal(id, treatments.GetTreatmentsForGroup(groupId).Single().Id);

            back.Price = 20.75m;
            treatments.UpdateWithInvariantCulture(back);
            Assert.Equal(20.75m, treatments.Select(id).Price);
            // Reading the unit back after the treatment update checks that the unit row still
            // carries the name session.
            Assert.Equal("session", new Units_of_measureBDL().Select(unitId).Name);

            treatments.Delete(id);
            Assert.Null(treatments.Select(id));
        }

        [Fact]
        public void PaymentOfATreatment_IsListedWithItsTypeName()
        {
            int typeId = new Types_of_paymentBDL().Insert(new Types_of_payment { Name = "Card", Comment = "", Active = 1 });
            // Client id 1 is not created here, and the appointment's Price_sum of 30.5 is read
            // straight back to check that the decimal is stored.
            int appointmentId = new AppointmentsBDL().Insert(new Appointments { Id_of_client = 1, Price_sum = 30.5m, Grid_row_color = "", Comment = "" });
            Assert.Equal(30.5m, new AppointmentsBDL().Select(appointmentId).Price_sum);
            // The row ties the appointment to treatment id 1, which is also not created here, and
            // its returned id is what the payment below is attached to.
            int toaId = new Treatments_of_appointmentBDL().InsertWithInvariantCulture(new Treatments_of_appointment { Id_of_appointment = appointmentId,
                Id_of_treatment = 1, Main_treatment = 1, Date_from = DateTime.Today, Date_to = DateTime.Today, Time_from = "09:00", Time_to = "10:00",
                Price = 30.5m, Debt = 30.5m, Quantity_of_treatments = 1, Remain_of_treatments = 1, Payment_deadline = DateTime.Today, Notes1 = "", Notes2 = "" });

            PaymentsBDL payments = new PaymentsBDL();
            int paymentId = payments.InsertWithInvariantCulture(new Payments { Id_of_treatment_of_appointment = toaId, Credit = 10.25m,
                Date = new DateTime(2024, 5, 6, 10, 30, 0), Comment = "", Id_of_type_of_payment = typeId });

            // SelectAll by treatment-of-appointment id fills Type_of_payment with the type's name,
            // Card here, rather than its id, and keeps the minutes of the date.
            Payments listed = payments.SelectAll(toaId).Single();
            Assert.Equal("Card", listed.Type_of_payment);
            Assert.Equal(10.25m, listed.Credit);
            Assert.Equal(new DateTime(2024, 5, 6, 10, 30, 0), listed.Date);
            // The appointment-level query returns a table, and with second argument 0 it holds one
            // row for the single payment made here.
            Assert.Equal(1, payments.SelectPaymentsOfAppointmentBy(appointmentId, 0).Rows.Count);

            payments.Delete(paymentId);
            // Once the only payment is deleted, SelectAll returns null, not an empty list.
            Assert.Null(payments.SelectAll(toaId));
        }

        [Fact]
        public void SupervisorTimePeriodAndSubtreatment_InsertReturnsTheirIds()
        {
            int supervisorId = new SupervisorsBDL().Insert(new Supervisors { Name = "Dr. M", Id_of_licence = "", Gender = "F", Comment = "", Active = 1,
                Hourly_rate = 40.5m, DOB = new DateTime(1980, 1, 2), Weekdays_available_from = "08:00", Weekdays_available_to = "16:00",
                Saturday_available_from = "", Saturday_available_to = "", Sunday_available_from = "", Sunday_available_to = "", Comment_for_timetable = "" });
            // The hourly rate of 40.5 is read back to check that the decimal survives.
            Assert.Equal(40.5m, new SupervisorsBDL().Select(supervisorId).Hourly_rate);

            Supervisor_time_periodsBDL periods = new Supervisor_time_periodsBDL();
            int periodId = periods.Insert(new Supervisor_time_periods { Active = 1, Time_from = "08:00", Time_to = "12:00", Id_of_supervisor = supervisorId, Comment = "" });
            Assert.True(periodId > 0);
            Assert.Equal("12:00", periods.Select(periodId).Time_to);

            Subtreatment_detailsBDL details = new Subtreatment_detailsBDL();
            // Id 77 for the treatment of appointment is not created in this test; only the detail
            // row carries it.
            int detailId = details.Insert(new Subtreatment_details { Id_of_treatment = 1, Description = "first", Remarks = "", Quantity = 1.5m,
                Id_of_treatment_of_appointment = 77, Form = "", Date = new DateTime(2024, 5, 6, 9, 15, 0) });
            // Single asserts that this insert is the only detail found for 77 with second argument
            // 0, and Quantity 1.5 and the 09:15 time are compared exactly.
            Subtreatment_details detail = details.SelectAllBy(77, 0).Single();
            Assert.Equal(detailId, detail.Id);
            Assert.Equal(1.5m, detail.Quantity);
            Assert.Equal(new DateTime(2024, 5, 6, 9, 15, 0), detail.Date);
        }

        [Fact]
        public void Parameter_IsFoundByName_AndUpdated()
        {
            ParametersBDL parameters = new ParametersBDL();
            // The id returned by Insert is ignored, and the parameter is fetched again by its
            // name.
            parameters.Insert(new Parameters { Name = "SMTP", Value = "localhost", Param_group = "mail" });
            Parameters smtp = parameters.SelectBy("SMTP");
            Assert.Equal("localhost", smtp.Value);
            smtp.Value = "127.0.0.1";
            parameters.Update(smtp);
            Assert.Equal("127.0.0.1", parameters.SelectBy("SMTP").Value);
            // Software Name is not inserted by any test here, so its value Leader must already be
            // in the database.
            Assert.Equal("Leader", parameters.SelectBy("Software Name").Value);
        }

        [Fact]
        public void Client_InsertedWithIdentity_IsReadBack_AndUpdatesKeepTheCustomerIds()
        {
            ClientsBDL clients = new ClientsBDL();
            // Insert returns the database-generated identity, which all later selects use.
            int id = clients.InsertWithAutoIncrementIdentity(new Clients { First_name = "Ivo", Last_name = "Peric", DOB = new DateTime(1990, 3, 5), Active = 1, Height = 180.5m });
            Clients ivo = clients.Select(id);
            Assert.Equal("Peric", ivo.Last_name);
            Assert.Equal(new DateTime(1990, 3, 5), ivo.DOB);
            Assert.Equal(180.5m, ivo.Height);

            // The Customer_id read after insert is the value that Update must leave unchanged; the
            // same check is repeated for an appointment and a customer-data row.
            Guid customerId = ivo.Customer_id;
            clients.Update(ivo);
            Assert.Equal(customerId, clients.Select(id).Customer_id);
            AppointmentsBDL appointments = new AppointmentsBDL();
            // The appointment sets only client, colour and comment and is read back at once to get
            // its Customer_id.
            Appointments visit = appointments.Select(appointments.Insert(new Appointments { Id_of_client = id, Grid_row_color = "", Comment = "" }));
            customerId = visit.Customer_id;
            appointments.Update(visit);
            Assert.Equal(customerId, appointments.Select(visit.Id).Customer_id);
            Customer_dataBDL customerData = new Customer_dataBDL();
            Customer_data practice = customerData.Select(customerData.Insert(new Customer_data { Name = "Practice", Active = 1 }));
            customerId = practice.Customer_id;
            customerData.Update(practice);
            Assert.Equal(customerId, customerData.Select(practice.Id).Customer_id);
        }
    }
}
