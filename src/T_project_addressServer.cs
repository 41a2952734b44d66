/*
 * Reads and writes address rows in a SQLite file through one helper that opens a connection per
 * call, binds positional parameters and loads the results into a DataTable. Lookups map the first
 * row to an object, and writes count the rows that RETURNING yields.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using ProjectModel;

namespace ProjectServer;

public class T_project_addressServer
{
    static DataTable Run(string sql, params object[] values)
    {
        using var con = new SqliteConnection("Data Source=project.db");
        con.Open();
        var cmd = con.CreateCommand();
        // The table is created first on every call, so any method works on an empty database.
        cmd.CommandText = "CREATE TABLE IF NOT EXISTS T_project_address(id INTEGER PRIMARY KEY,fid INT,name TEXT);" + sql;
        for (int i = 0; i < values.Length; i++)
        {
            // Values bind by position as @0, @1 and so on, and null becomes DBNull.
            cmd.Parameters.AddWithValue("@" + i, values[i] ?? System.DBNull.Value);
        }
        var t = new DataTable();
        t.Load(cmd.ExecuteReader());
        return t;
    }

    /// <summary>
    /// SQLite returns integers as long, hence the double cast.
    /// </summary>
    static T_project_address First(DataTable t) => t.Rows.Count == 0 ? null : new T_project_address { id = (int)(long)t.Rows[0]["id"], fid = (int)(long)t.Rows[0]["fid"], name = t.Rows[0]["name"] as string };

    public static DataSet GetByFid(int fid) => new DataSet { Tables = { Run("SELECT * FROM T_project_address WHERE fid=@0", fid) } };

    public static T_project_address GetByid(int id) => First(Run("SELECT * FROM T_project_address WHERE id=@0", id));

    public static T_project_address GetByname(string name) => First(Run("SELECT * FROM T_project_address WHERE name=@0", name));

    /// <summary>
    /// The count is 1 when a row was written, since RETURNING yields one row per affected row.
    /// </summary>
    public static int Insert(T_project_address c) => Run("INSERT INTO T_project_address(fid,name) VALUES(@0,@1) RETURNING id", c.fid, c.name).Rows.Count;

    public static int Update(T_project_address c) => Run("UPDATE T_project_address SET fid=@1,name=@2 WHERE id=@0 RETURNING id", c.id, c.fid, c.name).Rows.Count;

    public static int Delete(int id) => Run("DELETE FROM T_project_address WHERE id=@0 RETURNING id", id).Rows.Count;
}
