using System;
using System.Collections;
using Seapine.SurroundSCM.API;

namespace CM_Toolbox
{
    /// <summary>
    /// Reads a branch's check-in history from the Surround SCM server; connecting throws when the
    /// server refuses the address, port, user or password.
    /// </summary>
    public class scmEngine
    {
        SSCMContext context;

        public scmEngine(string user, string password, string server, string port)
        {
            context = new SSCMContext(server, Convert.ToInt32(port), user, password);
        }

        /// <summary>
        /// One item per check-in and attached defect in the repository or a repository below it:
        /// defect number, file name, revision and check-in date. Check-ins with no defect give none.
        /// </summary>
        public ArrayList CheckSCMHistory(string repository, string branch, string mainline)
        {
            ArrayList scmData = new ArrayList();
            foreach (SSCMCheckIn checkIn in context.GetBranchHistory(mainline, branch))
            {
                if (checkIn.Repository == repository || checkIn.Repository.StartsWith(repository + "/"))
                {
                    foreach (string defect in checkIn.Defects)
                    {
                        scmData.Add(new string[] { defect, checkIn.Repository + "/" + checkIn.File, checkIn.Version, checkIn.Date });
                    }
                }
            }
            return scmData;
        }
    }
}
