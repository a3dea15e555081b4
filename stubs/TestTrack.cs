// Stand-in for the TestTrack server and its client library, which can't be had here. It answers
// from the XML file named by TESTTRACK_STANDIN_DATA: the URL it answers at (its address), its
// users with passwords, and its defects.
using System;
using System.Xml;

namespace Seapine.TestTrack.API
{
    public class TTConnection
    {
        private XmlElement server;

        /// <summary>
        /// Throws with the reason on another URL, an unknown user or a wrong password.
        /// </summary>
        public TTConnection(string url, string user, string password)
        {
            server = StandInServer.Login("TESTTRACK_STANDIN_DATA", url, user, password);
        }

        public TTDefect GetDefectByNumber(int number)
        {
            foreach (XmlElement entry in server.GetElementsByTagName("defect"))
            {
                if (entry.GetAttribute("number") == number.ToString())
                {
                    TTDefect defect = new TTDefect();
                    defect.RecordId = Convert.ToInt64(entry.GetAttribute("recordid"));
                    defect.Number = number;
                    defect.Type = entry.GetAttribute("type");
                    defect.Status = entry.GetAttribute("status");
                    defect.Summary = entry.GetAttribute("summary");
                    return defect;
                }
            }
            throw new Exceptions.TTItemNotFoundException("There is no defect number " + number);
        }
    }

    public class TTDefect
    {
        public long RecordId;
        public int Number;
        public string Type;
        public string Status;
        public string Summary;
    }
}

namespace Seapine.TestTrack.API.Exceptions
{
    public class TTItemNotFoundException : Exception
    {
        public TTItemNotFoundException(string message) : base(message)
        {
        }
    }
}
