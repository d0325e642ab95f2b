/*
 * Checks what the fixture's first update left behind: the schema version, the working-directory id
 * and the seed rows. It then runs the update again and checks that nothing is duplicated.
 */
using System;
using BLL.BDLPartial;
using Xunit;

namespace Leader.Tests
{
    [Collection("database")]
    public class DatabaseUpdateTests
    {
        [Fact]
        public void Update_BuildsAFreshFile_AndRunsAgainWithoutChange()
        {
            // user_version is the SQLite header field that the update is expected to leave at 3.
            Assert.Equal(3L, Convert.ToInt64(Database.Scalar("PRAGMA user_version")));
            string guid = Convert.ToString(Database.Scalar("SELECT working_directory FROM locations"));
            // new Guid throws FormatException if the stored text is not a GUID.
            Assert.NotEqual(Guid.Empty, new Guid(guid));
            // the v2 step stamps every seeded row with the working-directory id
            Assert.Equal(guid, Convert.ToString(Database.Scalar("SELECT customer_id FROM users WHERE user_name = 'admin'")));
            Assert.Equal(1L, Convert.ToInt64(Database.Scalar("SELECT count(*) FROM parameters WHERE name = 'where_to_save_attached_files'")));

            // This is the second run on the same file, so each seed count below must still be 1.
            Assert.True(new ApplicationInit().AddMissingTablesAndColumnsRunUpdates());
            Assert.Equal(1L, Convert.ToInt64(Database.Scalar("SELECT count(*) FROM users WHERE user_name = 'admin'")));
            Assert.Equal(1L, Convert.ToInt64(Database.Scalar("SELECT count(*) FROM user_groups WHERE name = 'Administrator'")));
            Assert.Equal(1L, Convert.ToInt64(Database.Scalar("SELECT count(*) FROM locations")));
        }
    }
}
