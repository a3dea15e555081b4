/*
 * Main window that, on load, reads credentials and server settings from CMConfig, takes the
 * branch, repository and mainline names from SSCM_* environment variables, and asks scmEngine for
 * history. That history goes to ttEngine, whose ttTable fills the upper grid and whose
 * sccFileTable stays reachable through the ttp field. Entering a row in the upper grid filters
 * sccFileTable by that row's hidden Id and shows the matching files in the lower grid. Errors are
 * shown in a message box and logged, and a failure during load also ends the application.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Seapine.SurroundSCM.API;
using Seapine.TestTrack.API;
using Seapine.TestTrack.API.Exceptions;

namespace CM_Toolbox
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Filled from the config file in frmMain_Load; BuildDefectTable later reuses the user,
        /// password and server URL.
        /// </summary>
        string cmUser = "";
        string cmPassword = "";
        string ttServer = "";
        string scmServer = "";
        string scmPort = "";

        public SSCMContext context;
        public ArrayList ttDataInfo;

        /// <summary>
        /// Set by BuildDefectTable and read on every row change; while it is null, PopulateFileList
        /// ends in its error handler.
        /// </summary>
        ttEngine ttp;
        CMConfig config;

        public frmMain(CMConfig pconfig)
        {
            InitializeComponent();
            config = pconfig;
        }


        private void frmMain_Load(object sender, EventArgs e)
        {
            // Logger.SetPath runs before the config getters so that their error messages go to
            // Error.log in the startup folder.
            Logger.SetPath(Application.StartupPath);

            try 
            {
                cmUser = config.getUserNameFromFile();
                cmPassword = config.getPasswordFromFile();
                ttServer = config.getTTURLFromFile();
                scmServer = config.getSSCMServerFromFile();
                scmPort = config.getSSCMPortFromFile();

                string scmRepo;
                // An unset variable yields null, which the text boxes show as empty; the null
                // values are still passed on to CheckSCMHistory.
                string scmBranch = System.Environment.GetEnvironmentVariable("SSCM_BRANCH");
                scmRepo = System.Environment.GetEnvironmentVariable("SSCM_REPOSITORY");
                string scmMainline = System.Environment.GetEnvironmentVariable("SSCM_MAINLINE");

                txtCurBranch.Text = scmBranch;
                ToolTip branchToolTip = new ToolTip();
                branchToolTip.SetToolTip(this.txtCurBranch, txtCurBranch.Text);

                txtRepo.Text = scmRepo;
                ToolTip repoToolTip = new ToolTip();
                repoToolTip.SetToolTip(this.txtRepo, txtRepo.Text);

                scmEngine scmp = new scmEngine(cmUser, cmPassword, scmServer, scmPort);
                ArrayList scmDataInfo = scmp.CheckSCMHistory(scmRepo, scmBranch, scmMainline);

                    this.BuildDefectTable(scmDataInfo);
            }
            catch (Exception ex)
            {
                string ErrMsg = "General Exception reported:\n" + ex.Message;
                MessageBox.Show(ErrMsg, "CM Toolbox");
                Logger.WriteLine(ErrMsg);
                // Application.Exit ends the message loop, so the window closes after the message
                // box instead of staying open with no data.
                System.Windows.Forms.Application.Exit();
            }

        }

        private void BuildDefectTable(ArrayList scmData)
        {

            try
            {
                // ttp is assigned before dgDefects is bound, because binding may raise RowEnter,
                // whose handler reads ttp.sccFileTable.
                ttp = new ttEngine(cmUser, cmPassword, ttServer);
                // Clears the file grid so that files from an earlier selection do not stay beside
                // the new defect table.
                dgSCCFiles.DataSource = null;

                ttp.BuildTestTrackTable(scmData);
                dgDefects.DataSource = ttp.ttTable;

                //Hide Id column
                this.dgDefects.Columns[0].Visible = false;

                //Define custom widths
                this.dgDefects.Columns[1].Width = 100;
                // These fixed indexes expect ttTable to have at least five columns in this order;
                // a shorter table throws here and the catch reports it.
                this.dgDefects.Columns[2].Width = 60;
                this.dgDefects.Columns[3].Width = 550;
                this.dgDefects.Columns[4].Width = 100;

                // Heights are set row by row after binding, since the rows only exist once the
                // data source is attached.
                for (int i = 0; i < dgDefects.Rows.Count; i++)
                {
                    dgDefects.Rows[i].Height = 18;
                }

            }
            catch (Exception ex)
            {
                string ErrMsg = "There was an error building the data tables.\nError reported:\n" + ex.Message;
                MessageBox.Show(ErrMsg, "CM Toolbox");
                Logger.WriteLine(ErrMsg);
            }
        }

        /// <summary>
        /// Builds the file grid for the defect in row rowIndex by copying rows from ttp.sccFileTable
        /// whose first column matches its hidden Id cell.
        /// </summary>
        private void PopulateFileList(int rowIndex)
        {
            try
            {
                // A negative index skips the rebuild and leaves the file grid as it is.
                if (rowIndex >= 0)
                {
                    DataTable sccFiles = ttp.sccFileTable;

                    DataTable defectFiles = new DataTable();
                    DataColumn[] fileColumns = new DataColumn[3];
                    fileColumns[0] = new DataColumn();
                    fileColumns[0].ColumnName = "File Name";
                    fileColumns[1] = new DataColumn();
                    fileColumns[1].ColumnName = "Revision";
                    fileColumns[2] = new DataColumn();
                    fileColumns[2].ColumnName = "Fixed Date";

                    for (int j = 0; j < fileColumns.Length; j++)
                    {
                        defectFiles.Columns.Add(fileColumns[j]);
                    }

                    // Scans every file row: column 0 holds the defect Id, and columns 1 to 3 are
                    // copied into File Name, Revision and Fixed Date. For example, if the selected
                    // row's Id is "42", only file rows whose first cell reads "42" are copied.
                    for (int i = 0; i < sccFiles.Rows.Count; i++)
                    {
                        string selection = sccFiles.Rows[i][0].ToString();

                        // The comparison is object Equals against a string, so the Id cell must
                        // hold an equal string to match; a null cell value throws into the catch.
                        if (this.dgDefects.Rows[rowIndex].Cells[0].Value.Equals(selection))
                        {
                            DataRow fileRow = defectFiles.NewRow();
                            fileRow[fileColumns[0].ColumnName] = sccFiles.Rows[i][1];
                            fileRow[fileColumns[1].ColumnName] = sccFiles.Rows[i][2];
                            fileRow[fileColumns[2].ColumnName] = sccFiles.Rows[i][3];
                            defectFiles.Rows.Add(fileRow);
                        }
                    }
                    // A new table is bound on every row change, replacing the previous list rather
                    // than adding to it.
                    this.dgSCCFiles.DataSource = defectFiles;

                    this.dgSCCFiles.Columns[0].Width = 500;
                    this.dgSCCFiles.Columns[1].Width = 70;
                    this.dgSCCFiles.Columns[2].Width = 120;


                    for (int j = 0; j < dgSCCFiles.Rows.Count; j++)
                    {
                        dgSCCFiles.Rows[j].Height = 18;
                    }

                }

            }
            catch (Exception ex)
            {
                string ErrMsg = "There was an error populating the file list for the defect.\nError reported:\n" + ex.Message;
                MessageBox.Show(ErrMsg, "CM Toolbox");
                Logger.WriteLine(ErrMsg);
            }
        }

        /// <summary>
        /// RowEnter can fire before the selection moves to the new row, so the list is built from
        /// e.RowIndex rather than SelectedRows.
        /// </summary>
        private void dgDefects_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            PopulateFileList(e.RowIndex);
        }



       

    }
}
