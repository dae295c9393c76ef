/*
 * Checks QueryManager against a test database of Staff rows: inserts, keyed updates, single and
 * list selects under each comparison type, and deletes, with results read back as Staff objects.
 * Each query is built by adding keys, conditions and fields, then run once with ExecuteNonQuery,
 * Execute, ExecuteList or Delete inside its own using block. The tests expect inserted rows to get
 * IDs 1, 2, 3 in insert order, and later steps address rows by those IDs.
 */
using System.Linq;
using DORTATIA.DataLayer.Base.Types;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Model;
using Xunit;

namespace DORTATIA.Tests
{
    public class QueryManagerTests
    {
        /// <summary>
        /// Writes one Staff row. With an id, ID is added both as key and as condition, so only the
        /// row with that ID is written. Without an id, only the four fields are added, which the
        /// tests use as an insert.
        /// </summary>
        private static void Save(TestEnv env, long? id, string name, bool fired, decimal salary, string accepted)
        {
            using (var query = new QueryManager<Staff>(env.Core, new Staff()))
            {
                if (id.HasValue)
                {
                    query.AddKey("ID", id.Value);
                    query.AddCondition("ID", id.Value);
                }
                query.AddField("FULLNAME", name);
                query.AddField("FIRED", fired);
                query.AddField("SALARY", salary);
                query.AddField("ACCEPTEDDATE", accepted);
                query.ExecuteNonQuery();
            }
        }

        [Fact]
        public void InsertsUpdatesSelectsAndDeletesInModelTypes()
        {
            using (var env = new TestEnv())
            {
                using (new Dialogs()) new Database(env.Core);
                // These two inserts are expected to receive IDs 1 and 2, which the update below
                // and the delete further down address.
                Save(env, null, "Иванов", false, 1000.50m, "2020-01-02 00:00:00");
                Save(env, null, "Петров", true, 2000m, "2021-03-04 00:00:00");
                // Every field of row 1 changes here, so the select below shows that each column
                // was written, including the text date read back as a DateTime.
                Save(env, 1, "Иванов И.", true, 1500.25m, "2020-01-02 00:00:00");

                using (var query = new QueryManager<Staff>(env.Core, new Staff()))
                {
                    query.AddCondition("ID", 1);
                    var staff = query.Execute();
                    Assert.Equal("Иванов И.", staff.FullName);
                    Assert.True(staff.Fired);
                    Assert.Equal(1500.25m, staff.Salary);
                    Assert.Equal(new System.DateTime(2020, 1, 2), staff.AcceptedDate);
                    Assert.False(staff.Deleted);
                }

                // Salaries are now 1500.25 (ID 1) and 2000 (ID 2). Each case lets exactly one row
                // through: LessThan 2000 keeps only 1500.25, MoreThan 1500.25 keeps only 2000, and
                // the OrEqual forms include the bound itself.
                foreach (var (type, value, expected) in new[] {
                    (ConditionTypes.Equal, 2000m, "Петров"), (ConditionTypes.LessThan, 2000m, "Иванов И."),
                    (ConditionTypes.MoreThan, 1500.25m, "Петров"), (ConditionTypes.LessThanOrEqual, 1500.25m, "Иванов И."),
                    (ConditionTypes.MoreThanOrEqual, 2000m, "Петров") })
                {
                    using (var query = new QueryManager<Staff>(env.Core, new Staff()))
                    {
                        query.AddCondition("SALARY", value, type);
                        var list = query.ExecuteList();
                        Assert.Equal(expected, Assert.Single(list).FullName);
                    }
                }

                using (var query = new QueryManager<Staff>(env.Core, new Staff()))
                {
                    query.AddCondition("ID", 2);
                    // Deleting ID 2 must leave the next unfiltered list holding only row 1.
                    query.Delete();
                }
                using (var query = new QueryManager<Staff>(env.Core, new Staff()))
                {
                    Assert.Equal("Иванов И.", Assert.Single(query.ExecuteList()).FullName);
                }
            }
        }

        [Fact]
        public void UpdatesRowChosenByKeysWithoutConditions()
        {
            using (var env = new TestEnv())
            {
                using (new Dialogs()) new Database(env.Core);
                foreach (var name in new[] { "A", "B", "C" })
                    Save(env, null, name, false, 100m, "2020-01-02 00:00:00");

                using (var query = new QueryManager<Staff>(env.Core, new Staff()))
                {
                    // A key with no condition: the affected count of 1 shows the key alone picks
                    // row 2, and A and C stay as they were.
                    query.AddKey("ID", 2);
                    query.AddField("FULLNAME", "B2");
                    Assert.Equal(1, query.ExecuteNonQuery());
                }

                using (var query = new QueryManager<Staff>(env.Core, new Staff()))
                {
                    // The expected sequence also fixes the list order to insert order.
                    Assert.Equal(new[] { "A", "B2", "C" }, query.ExecuteList().Select(s => s.FullName));
                }
            }
        }
    }
}
