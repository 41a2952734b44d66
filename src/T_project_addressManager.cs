/*
 * Static pass-through to ProjectServer.T_project_addressServer: reads return the server's DataSet
 * or entity unchanged, while Insert, Update and Delete turn the server's integer result into a
 * bool that is true only when it is above zero.
 */
using System.Data;




namespace ProjectManager

{
  public class T_project_addressManager

    {

      public static DataSet GetByFid(int fid)

      {

          return  ProjectServer.T_project_addressServer.GetByFid(fid);

      }



      public static bool Update(ProjectModel.T_project_address entity)

      {

          // A server result of 0 or -1 becomes false, and 1 or more becomes true.
          return ProjectServer.T_project_addressServer.Update(entity) > 0;

      }

      public static ProjectModel.T_project_address GetById(int id)

        {

            return ProjectServer.T_project_addressServer.GetByid(id);

        }



      public static bool Insert(ProjectModel.T_project_address c)

      {

          return ProjectServer.T_project_addressServer.Insert(c) > 0;

      }

      public static ProjectModel.T_project_address GetByname(string name)

      {

          return ProjectServer.T_project_addressServer.GetByname(name);

      }

      public static bool  Delete(int id)

      {

          return ProjectServer.T_project_addressServer.Delete(id) > 0;

      }



    }

}
