/*
 * Tests the pieces that program start and the forms depend on: login lookup and group checks, the
 * licence check, invoice-style code numbering and the BMI helper. All of them run against the
 * shared database. A test that changes parameters restores or deletes them afterwards, so that
 * later tests in the collection see the start-up state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BLL.BDL;
using BusinessEntities;
using Xunit;

namespace Leader.Tests
{
    /// <summary>
    /// What the program's start rests on: the first user's login, the licence check and the
    /// helpers that the forms call.
    /// </summary>
    [Collection("database")]
    public class StartTests
    {
        [Fact]
        public void Login_FirstUserIsAnAdministrator_WrongPasswordFindsNoOne()
        {
            // LoginForm looks the user up exactly like this.
            Users admin = new UsersBDL().Select("admin", "admin");
            Assert.NotNull(admin);
            Assert.Equal("Administrator", ApplicationHelper.GetPrimaryUserGroup(admin).Name);
            Assert.True(ApplicationHelper.UserHasAnyGroup(admin, new List<User_groups> { new User_groups { Name = GroupNames.FullAccessGroupName } }));
            // A group name the user does not hold is refused.
            Assert.False(ApplicationHelper.UserHasAnyGroup(admin, new List<User_groups> { new User_groups { Name = "[TypesOfPayment]x" } }));
            // The password match is case-sensitive, so "Admin" finds no user.
            Assert.Null(new UsersBDL().Select("admin", "Admin"));
        }

        [Fact]
        public void FirstUser_PassesTheGroupCheckOfTheUsersForm()
        {
            using (UserManagementForm form = new UserManagementForm())
            {
                // UserLevels fills the private requiredGroups field, so it must be invoked before
                // that field is read.
                typeof(UserManagementForm).GetMethod("UserLevels", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                List<User_groups> required = (List<User_groups>)typeof(UserManagementForm).GetField("requiredGroups", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.True(ApplicationHelper.UserHasAnyGroup(new UsersBDL().Select("admin", "admin"), required));
            }
        }

        [Fact]
        public void ValidateLicense_RefusesAnUnlicensedDatabase_AndAWrongKey()
        {
            // Right after the update, the database has no licence parameters, so the check fails.
            Assert.False(Program.ValidateLicense());

            ParametersBDL parameters = new ParametersBDL();
            // The value is deliberately wrong, so the check must still fail with both parameters
            // present.
            parameters.Insert(new Parameters { Name = Texts.Password, Value = "not-the-digest", Param_group = "" });
            parameters.Insert(new Parameters { Name = Texts.Database, Value = "1 Yr;2026-01-01", Param_group = "" });
            try
            {
                Assert.False(Program.ValidateLicense());
                Assert.NotEqual(string.Empty, ApplicationHelper.GetHardwareKey());
            }
            finally
            {
                // The rows are deleted in finally so the shared database is back to unlicensed
                // even if an assertion fails.
                parameters.Delete(parameters.SelectBy(Texts.Password).Id);
                parameters.Delete(parameters.SelectBy(Texts.Database).Id);
            }
        }

        [Fact]
        public void GetPrimaryUserGroup_PrefersAdministratorThenReceptionistThenSupervisor()
        {
            UsersBDL users = new UsersBDL();
            int userId = users.Insert(new Users { User_name = "rita", Password = "x", First_name = "", Last_name = "", Identity_number = "", Active = 1 });
            Users rita = users.Select(userId);
            // Looks up group ids by name; ToDictionary would throw if two groups shared a name.
            Dictionary<string, int> groups = new User_groupsBDL().SelectAll().ToDictionary(g => g.Name, g => g.Id);
            User_rightsBDL rights = new User_rightsBDL();

            // With no rights, the method returns a group object whose Name is null, not null
            // itself.
            Assert.Null(ApplicationHelper.GetPrimaryUserGroup(rita).Name);
            rights.Insert(new User_rights { Id_of_user = userId, Id_of_user_group = groups["Supervisor"], Comment = "" });
            // Each group added below has a higher priority and takes over: Supervisor alone, then
            // Receptionist over Supervisor, then Administrator over both.
            Assert.Equal("Supervisor", ApplicationHelper.GetPrimaryUserGroup(rita).Name);
            rights.Insert(new User_rights { Id_of_user = userId, Id_of_user_group = groups["Receptionist"], Comment = "" });
            Assert.Equal("Receptionist", ApplicationHelper.GetPrimaryUserGroup(rita).Name);
            rights.Insert(new User_rights { Id_of_user = userId, Id_of_user_group = groups["Administrator"], Comment = "" });
            Assert.Equal("Administrator", ApplicationHelper.GetPrimaryUserGroup(rita).Name);
        }

        [Fact]
        public void BuildFormattedCode_CountsUp_AndRestartsInANewYear()
        {
            ParametersBDL parameters = new ParametersBDL();
            string year = DateTime.Now.Year.ToString();
            Parameters yearValue = parameters.SelectBy("year_value");
            yearValue.Value = (DateTime.Now.Year - 1).ToString();
            // Storing last year as the current year forces the counter to restart on the next
            // call.
            parameters.Update(yearValue);

            // The stored year is not this year, so the first code restarts the counter at 1.
            Assert.Equal("1" + year, ApplicationHelper.BuildFormattedCode());
            // The counter goes up by one, and the current year is appended again.
            Assert.Equal("2" + year, ApplicationHelper.BuildFormattedCode());

            Parameters truncate = parameters.SelectBy("use_truncate");
            truncate.Value = "1";
            parameters.Update(truncate);
            // With use_truncate set to "1", the counter is padded to four digits, so 3 becomes
            // "0003".
            Assert.Equal("0003" + year, ApplicationHelper.BuildFormattedCode());

            yearValue = parameters.SelectBy("year_value");
            yearValue.Value = (DateTime.Now.Year - 1).ToString();
            parameters.Update(yearValue);
            // Setting last year again restarts the padded counter at "0001".
            Assert.Equal("0001" + year, ApplicationHelper.BuildFormattedCode());
            truncate.Value = "0";
            // Resets truncation for later tests; year_value now holds the current year.
            parameters.Update(truncate);
        }

        [Fact]
        public void ComputeBodyMassIndex_ConvertsUnits_AndIsEmptyForAnUnknownUnit()
        {
            // 70 / 1.75² = 70 / 3.0625 ≈ 22.857, so 22.86; the expected text is built with
            // ToString so the current culture's decimal separator matches.
            string expected = 22.86m.ToString("0.00");
            // Unit names are matched without regard to case, and centimetres are converted to
            // metres.
            Assert.Equal(expected, ApplicationHelper.ComputeBodyMassIndex("70", "KG", "175", "cm"));
            Assert.Equal(expected, ApplicationHelper.ComputeBodyMassIndex("70", "kg", "1.75", "m"));
            // 154 lb is about 69.85 kg and 68.9 in is about 1.750 m, giving about 22.81.
            Assert.Equal(22.81m.ToString("0.00"), ApplicationHelper.ComputeBodyMassIndex("154", "lb", "68.9", "in"));
            Assert.Equal(string.Empty, ApplicationHelper.ComputeBodyMassIndex("70", "stone", "175", "cm"));
            Assert.Equal(string.Empty, ApplicationHelper.ComputeBodyMassIndex("", "kg", "175", "cm"));
            // An unknown unit, an empty weight or a zero height each give an empty string rather
            // than an exception.
            Assert.Equal(string.Empty, ApplicationHelper.ComputeBodyMassIndex("70", "kg", "0", "cm"));
        }
    }
}
