/*
 * Reads and writes the coordinator and investigator1 tables of the SQLite database named by the
 * "db" connection string. A dal instance doubles as a record: the caller fills its public fields
 * and passes it to an insert, update or delete method. That method hands the fields to run, which
 * binds them as @0, @1 and so on. Each call opens and closes its own connection, and the two
 * properties re-query on every read.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public class dal
{
    public int COORDI_ID, in_sr_no, in_invest_id, in_complaint_id;
    public string COORDI_NAME, CO_PWD, start_time, end_time, in_status, in_remarks;

    public DataTable coordi
    {
        get { return run("select * from coordinator"); }
    }
    public DataTable investigator1
    {
        get { return run("select * from investigator1"); }
    }
    public void insert_coordi1(dal d)
    {
        run("insert into coordinator(COORDI_NAME, CO_PWD) values(@0, @1)", d.COORDI_NAME, d.CO_PWD);
    }
    public void update_coordi1(dal d)
    {
        // COORDI_ID picks the row, and both name and password are overwritten, so callers must set
        // both.
        run("update coordinator set COORDI_NAME = @0, CO_PWD = @1 where COORDI_ID = @2", d.COORDI_NAME, d.CO_PWD, d.COORDI_ID);
    }
    public void delete_coordi1(dal d)
    {
        run("delete from coordinator where COORDI_ID = @0", d.COORDI_ID);
    }
    public void update_investigator1(dal d)
    {
        run("update investigator1 set in_invest_id = @0, in_complaint_id = @1, start_time = @2, end_time = @3, in_status = @4, in_remarks = @5 where in_sr_no = @6",
            d.in_invest_id, d.in_complaint_id, d.start_time, d.end_time, d.in_status, d.in_remarks, d.in_sr_no);
    }
    public void delete_investigator1(dal d)
    {
        run("delete from investigator1 where in_sr_no = @0", d.in_sr_no);
    }

    // Opens the database, runs sql with the values as @0, @1, ... and closes it; returns the rows it selects.
    DataTable run(string sql, params object[] values)
    {
        using (SqliteConnection con = new SqliteConnection(ConfigurationManager.ConnectionStrings["db"].ConnectionString))
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            // The i-th value binds to "@i", so argument order must match the numbers in the sql:
            // in update_coordi1 COORDI_ID is third and becomes @2.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@" + i, values[i]);
            DataTable t = new DataTable();
            // Fill also executes insert, update and delete statements; for those the returned
            // table is empty.
            new SqliteDataAdapter(cmd).Fill(t);
            return t;
        }
    }
}
