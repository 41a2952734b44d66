/*
 * Holds one address row: its id, fid and name.
 */
namespace ProjectModel;

public class T_project_address
{
    public int id { get; set; }
    public int fid { get; set; }
    public string name { get; set; }
}
