// Stand-in for the Surround SCM server and its client library, which can't be had here. It answers
// from the XML file named by SSCM_STANDIN_DATA: the address:port it answers at, its users with
// passwords, and its check-ins.
using System;
using System.Collections;
using System.Xml;

namespace Seapine.SurroundSCM.API
{
    public class SSCMContext
    {
        private XmlElement server;

        /// <summary>
        /// Throws with the reason on another address or port, an unknown user or a wrong password.
        /// </summary>
        public SSCMContext(string address, int port, string user, string password)
        {
            server = StandInServer.Login("SSCM_STANDIN_DATA", address + ":" + port, user, password);
        }

        /// <summary>
        /// The check-ins on a branch of a mainline, as SSCMCheckIn items.
        /// </summary>
        public ArrayList GetBranchHistory(string mainline, string branch)
        {
            ArrayList history = new ArrayList();
            foreach (XmlElement entry in server.GetElementsByTagName("checkin"))
            {
                if (entry.GetAttribute("mainline") == mainline && entry.GetAttribute("branch") == branch)
                {
                    SSCMCheckIn checkIn = new SSCMCheckIn();
                    checkIn.Repository = entry.GetAttribute("repository");
                    checkIn.File = entry.GetAttribute("file");
                    checkIn.Version = entry.GetAttribute("version");
                    checkIn.Date = entry.GetAttribute("date");
                    checkIn.Defects = entry.GetAttribute("defects").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    history.Add(checkIn);
                }
            }
            return history;
        }
    }

    public class SSCMCheckIn
    {
        public string Repository;
        public string File;
        public string Version;
        public string Date;
        /// <summary>The numbers of the TestTrack defects attached to the check-in; maybe none.</summary>
        public string[] Defects;
    }
}
