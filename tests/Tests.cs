/*
 * Runs insert, lookup, update and delete against a fresh database, throwing on the first failed
 * check and counting passes.
 */
#:project ../src
using ProjectModel;
using static ProjectManager.T_project_addressManager;
File.Delete("project.db");
int n = 0;
void Check(bool ok) => n += ok ? 1 : throw new Exception();
Check(Insert(new T_project_address { fid = 7, name = "O'Neill's Yard" }));
Check(Insert(new T_project_address { fid = 7, name = "Mill Lane" }));
Check(GetByFid(7).Tables[0].Rows.Count == 2);
var a = GetByname("O'Neill's Yard");
a.name = "Quay";
Check(Update(a) && GetById(a.id).name == "Quay");
Check(Delete(a.id) && GetById(a.id) == null);
// Once the row is gone, both update and delete report that nothing changed.
Check(!Update(a) && !Delete(a.id));
Console.WriteLine(n + " passed, 0 failed");
