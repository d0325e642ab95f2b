/*
 * The tests share one database through the xUnit collection "database", whose tests xUnit does not
 * run in parallel. Rows inserted by one test stay visible to the others as these tests assume, so
 * names carry a prefix such as "Lst-" and searches filter on it. UserEditForm is driven through
 * reflection on its private fields and methods by Member and Call, and the results are then
 * checked by reading the database back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLL.BDL;
using BusinessEntities;
using Xunit;

namespace Leader.Tests
{
    /// <summary>
    /// The business-layer calls of the catalogue and user forms, and the access and relation
    /// rules they rest on.
    /// </summary>
    [Collection("database")]
    public class CatalogueTests
    {
        [Fact]
        public void Lists_FilterByTheSearchTextAndActivity()
        {
            // ParametersForm and TreatmentGroupsForm pass the table from their Name and the search text.
            Units_of_measureBDL units = new Units_of_measureBDL();
            units.Insert(new Units_of_measure { Name = "Lst-litre", Comment = "", Active = 1 });
            units.Insert(new Units_of_measure { Name = "Lst-gallon", Comment = "", Active = 0 });
            // Status 2 returns both units, 1 only the active litre, and 0 none, since the one
            // litre is active; the expected order, gallon before litre, matches name order and not
            // insertion order.
            DataTable all = units.SelectAllElementsIntoDataTableBy(Global.unitsOfMeasureFormName.Substring(3).ToLower(), "Lst-", 2);
            Assert.Equal(new[] { "Lst-gallon", "Lst-litre" }, all.Rows.Cast<DataRow>().Select(r => (string)r["name"]).ToArray());
            Assert.Equal("Lst-litre", (string)units.SelectAllElementsIntoDataTableBy("units_of_measure", "litre", 1).Rows.Cast<DataRow>().Single()["name"]);
            Assert.Empty(units.SelectAllElementsIntoDataTableBy("units_of_measure", "litre", 0).Rows.Cast<DataRow>());

            // TreatmentsForm: the table from its Name, the search text, status and group.
            int groupId = new Treatment_groupsBDL().Insert(new Treatment_groups { Name = "Lst-group", Comment = "", Active = 1 });
            TreatmentsBDL treatments = new TreatmentsBDL();
            treatments.InsertWithInvariantCulture(new Treatments { Id_of_treatment_group = groupId, Name = "Lst-hot stone", Latin_name = "", Label = "", Comment = "", Active = 1 });
            treatments.InsertWithInvariantCulture(new Treatments { Id_of_treatment_group = groupId, Name = "Lst-cold stone", Latin_name = "", Label = "", Comment = "", Active = 0 });
            // "frmTreatments" without its first three letters, lower-cased, is "treatments".
            string table = "frmTreatments".Substring(3).ToLower();
            Assert.Equal(2, treatments.SelectAllElementsIntoDataTableBy(table, "stone", 2, groupId, false, false).Rows.Count);
            // Group 0 does not restrict the search, since the hot stone in the new group is still
            // found.
            Assert.Equal("Lst-hot stone", treatments.SelectAllElementsIntoDataTableBy(table, "hot", 1, 0, false, false).Rows[0]["name"]);
            // With the last flag true, "cold" finds nothing even under status 2.
            Assert.Equal(0, treatments.SelectAllElementsIntoDataTableBy(table, "cold", 2, 0, false, true).Rows.Count);
        }

        [Fact]
        public void DeleteChecks_CountTheRecordsThatUseATreatmentOrUnit()
        {
            int unitId = new Units_of_measureBDL().Insert(new Units_of_measure { Name = "Del-unit", Comment = "", Active = 1 });
            int groupId = new Treatment_groupsBDL().Insert(new Treatment_groups { Name = "Del-group", Comment = "", Active = 1 });
            TreatmentsBDL treatments = new TreatmentsBDL();
            int treatmentId = treatments.InsertWithInvariantCulture(new Treatments { Id_of_treatment_group = groupId, Name = "Del-t", Latin_name = "",
                Label = "", Comment = "", Active = 1, Id_of_unit_of_measure = unitId });
            // Other tests' rows may name the same treatment id, so the treatment's uses are counted from here.
            int usedBefore = treatments.GetCountOfUsedTreatments(treatmentId);
            // The unit id is new, so its count is exact: so far only the one treatment uses it.
            Assert.Equal(1, new Units_of_measureBDL().GetCountOfUsedUOM(unitId));
            Assert.Equal(treatmentId, treatments.GetTreatmentsForGroup(groupId).Single().Id);

            new Subtreatment_detailsBDL().Insert(new Subtreatment_details { Id_of_treatment = treatmentId, Id_of_unit_of_measure = unitId,
                Description = "", Remarks = "", Form = "", Date = DateTime.Today });
            new Treatments_of_appointmentBDL().InsertWithInvariantCulture(new Treatments_of_appointment { Id_of_treatment = treatmentId,
                Id_of_unit_of_measure = unitId, Time_from = "", Time_to = "", Notes1 = "", Notes2 = "", Date_from = DateTime.Today, Date_to = DateTime.Today });
            Assert.Equal(usedBefore + 2, treatments.GetCountOfUsedTreatments(treatmentId));
            // One treatment, one sub-treatment detail and one treatment of an appointment each
            // name the unit, giving 3; the same two new rows raise the treatment's count by 2.
            Assert.Equal(3, new Units_of_measureBDL().GetCountOfUsedUOM(unitId));
        }

        [Fact]
        public void Access_ByGroup_AndTheRoleChecks()
        {
            UsersBDL users = new UsersBDL();
            int userId = users.Insert(new Users { User_name = "nina", Password = "x", First_name = "", Last_name = "", Identity_number = "", Active = 1 });
            Users nina = users.Select(userId);
            // The Receptionist group must already exist; Single throws if it is missing or appears
            // twice.
            User_groups receptionist = new User_groupsBDL().SelectAll().Single(g => g.Name == "Receptionist");
            User_rightsBDL rights = new User_rightsBDL();
            rights.Insert(new User_rights { Id_of_user = userId, Id_of_user_group = receptionist.Id, Comment = "" });

            // UserEditForm adds a right only when the user does not have it already.
            Assert.NotNull(rights.SelectBy(userId, receptionist.Id));
            Assert.Null(rights.SelectBy(userId, receptionist.Id + 1000));

            List<User_groups> receptionOnly = new List<User_groups> { new User_groups { Name = GroupNames.FirstPartialGroupName } };
            // nina holds only the receptionist right: she matches the group named by
            // FirstPartialGroupName but not FullAccessGroupName, and a null user matches nothing
            // instead of throwing.
            Assert.True(ApplicationHelper.UserHasAnyGroup(nina, receptionOnly));
            Assert.False(ApplicationHelper.UserHasAnyGroup(nina, new List<User_groups> { new User_groups { Name = GroupNames.FullAccessGroupName } }));
            Assert.False(ApplicationHelper.UserHasAnyGroup(null, receptionOnly));

            Assert.True(ApplicationHelper.RequireReceptionistRole(false, nina));
            Assert.False(ApplicationHelper.RequireAdministratorRole(false, nina));
            Assert.False(ApplicationHelper.RequireAdministratorOrSupervisorRole(false, nina));
            // The seeded admin/admin account passes the administrator-or-supervisor check that
            // nina fails.
            Assert.True(ApplicationHelper.RequireAdministratorOrSupervisorRole(false, users.Select("admin", "admin")));

            rights.DeleteBy(userId, receptionist.Id);
            // After the right is deleted the same nina object fails, so the check follows the
            // stored rights rather than what nina held when loaded.
            Assert.False(ApplicationHelper.RequireReceptionistRole(false, nina));
        }

        [Fact]
        public void UserEditForm_EditedUserKeepsItsId_AndATakenNameIsRefused()
        {
            UsersBDL users = new UsersBDL();
            int userId = users.Insert(new Users { User_name = "vera", Password = "x", First_name = "Vera", Last_name = "K", Identity_number = "", Active = 1 });
            User_groups supervisor = new User_groupsBDL().SelectAll().Single(g => g.Name == "Supervisor");
            using (UserEditForm form = new UserEditForm())
            using (Timer closer = new Timer { Interval = 50 })
            {
                // The dialog confirms a save with a message box, which the timer closes.
                closer.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray()) box.Close(); };
                // This Windows Forms timer fires only while messages are pumped, such as during
                // the modal loop of a confirmation box.
                closer.Start();
                // The editor runs in edit mode for vera with admin as the acting user; the asserts
                // below check that saving keeps her id.
                form.SetCurrentUser(users.Select("admin", "admin"));
                form.SetIsNewRecord(false);
                form.SetUser(users.Select(userId));
                form.Show();
                Member<TextBox>(form, "tbFirstName").Text = "Verica";
                Call(form, "SaveInformation");
                // Selecting by group id makes AddUserRight grant Supervisor; the check that admin
                // has no such right shows it goes to vera, not to the acting user.
                Member<ComboBox>(form, "cbUserGroups").SelectedValue = supervisor.Id;
                Call(form, "AddUserRight");
                Assert.Equal(userId, form.GetUser().Id);
            }
            Assert.Equal("Verica", users.Select(userId).First_name);
            Assert.NotNull(new User_rightsBDL().SelectBy(userId, supervisor.Id));
            Assert.Null(new User_rightsBDL().SelectBy(users.Select("admin", "admin").Id, supervisor.Id));

            // The dialog tells the user the name is taken when the database refuses it with code 19.
            SQLiteException taken = Assert.Throws<SQLiteException>(() => users.Insert(new Users { User_name = "vera", Password = "y", First_name = "", Last_name = "", Identity_number = "", Active = 1 }));
            // 19 is SQLite's constraint-violation code, raised here by a second user named vera.
            Assert.Equal(19, taken.ErrorCode);
        }

        static T Member<T>(Form form, string name)
        {
            // GetField returns null for a name that does not exist, so a renamed field fails the
            // test with a NullReferenceException; these strings must follow the form's private
            // field names.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(Form form, string name)
        {
            // Invokes a private parameterless instance method; an exception it throws arrives
            // wrapped in TargetInvocationException.
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }
    }
}
