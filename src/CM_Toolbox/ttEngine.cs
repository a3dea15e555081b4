using System;
using System.Collections;
using System.Data;
using Seapine.TestTrack.API;
using Seapine.TestTrack.API.Exceptions;

namespace CM_Toolbox
{
    /// <summary>
    /// Looks up in TestTrack the defects that the check-ins are attached to; logging in throws when
    /// the server refuses the URL, user or password.
    /// </summary>
    public class ttEngine
    {
        public DataTable ttTable;
        public DataTable sccFileTable;

        TTConnection connection;

        public ttEngine(string user, string password, string server)
        {
            connection = new TTConnection(server, user, password);
        }

        /// <summary>
        /// ttTable gets a row per defect, in the order scmData first names it, and sccFileTable a
        /// row per scmData item; both hold the defect's record id as text in column 0. A defect that
        /// TestTrack doesn't know is logged and left out with its files.
        /// </summary>
        public void BuildTestTrackTable(ArrayList scmData)
        {
            ttTable = new DataTable();
            ttTable.Columns.Add("Id");
            ttTable.Columns.Add("Type");
            ttTable.Columns.Add("Number");
            ttTable.Columns.Add("Summary");
            ttTable.Columns.Add("Status");

            sccFileTable = new DataTable();
            sccFileTable.Columns.Add("Id");
            sccFileTable.Columns.Add("File Name");
            sccFileTable.Columns.Add("Revision");
            sccFileTable.Columns.Add("Fixed Date");

            // Defect number to record id, or to null for a number that TestTrack lacks.
            Hashtable ids = new Hashtable();
            foreach (string[] item in scmData)
            {
                if (!ids.ContainsKey(item[0]))
                {
                    ids[item[0]] = null;
                    try
                    {
                        TTDefect defect = connection.GetDefectByNumber(Convert.ToInt32(item[0]));
                        ids[item[0]] = defect.RecordId.ToString();
                        ttTable.Rows.Add(ids[item[0]], defect.Type, defect.Number, defect.Summary, defect.Status);
                    }
                    catch (TTItemNotFoundException ex)
                    {
                        Logger.WriteLine("Error retrieving defect " + item[0] + " from TestTrack:\n" + ex.Message);
                    }
                }
                if (ids[item[0]] != null)
                {
                    sccFileTable.Rows.Add(ids[item[0]], item[1], item[2], item[3]);
                }
            }
        }
    }
}
