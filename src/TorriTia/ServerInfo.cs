/*
 * A setup form that lets the user pick a SQL Server, test a login, create a database and run a
 * schema script, then saves the connection settings. Test Connection checks the mandatory fields
 * and starts timer1, and its tick runs checkconnection_S, which opens the connection. cnBilder is
 * the shared state between these steps: the connection test sets its server and login, and the Run
 * Script handler adds the database name before RunScript reads it. After a script run the settings
 * go to the application configuration and to BackUpRestore.exe.config, and IsDBSetupCompleted is
 * set.
 */
#region USING DIRECTIVES
using System;
using System.Management;


using Quadatia.SQLDocumentor;
#endregion


namespace TorriTia
{
    public class ServerInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true only at the end of btnRunScript_Click, after all settings have been saved;
        /// nothing in this form sets it back to false.
        /// </summary>
        public bool IsDBSetupCompleted;
        private string connectionstring;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btncheckconnection;
        private System.Windows.Forms.Label lblpcname;
        private System.Windows.Forms.ComboBox cboServerlist;
        private System.Windows.Forms.Button btngetserverList;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chk_sqlserver_AU;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtScriptLocation;
        private System.Windows.Forms.Button btnRunScript;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnShowConfig;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDatabaseName;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCreateDatabase;
        /// <summary>
        /// Used for every connection the form opens. checkconnection_S fills in the server and
        /// credentials and btnRunScript_Click adds InitialCatalog, so the scripts reach the server
        /// and login of the last connection test.
        /// </summary>
        private System.Data.SqlClient.SqlConnectionStringBuilder cnBilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
        public ServerInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validates the three text boxes, then starts timer1 (1000 ms interval) instead of
        /// connecting directly. The attempt therefore runs after this handler returns, and
        /// "Wait..." is shown before the blocking connection call.
        /// </summary>
        private void Checkconnection(object sender, EventArgs e)
        {
            if (this.txtUsername.Text.Trim().Equals("") || this.txtPassword.Text.Trim().Equals("") || this.txtDatabaseName.Text.Trim().Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("User Name, Password and Database name are mendatory fields. Please specify.", "Database Setup", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            this.richTextBox1.Clear();
            // The script buttons are enabled here, before checkconnection_S has reported a result.
            this.btnCreateDatabase.Enabled = true;
            this.btnRunScript.Enabled = true;


            richTextBox1.AppendText("Wait...");
            this.timer1.Start();



        }


        /// <summary>
        /// The checkbox picks the path. Unchecked uses Windows integrated security. Checked uses
        /// the typed SQL Server login and runs select getdate() to prove the login can execute a
        /// query. On success the connection string goes into Tag and panel1 is enabled. Any
        /// exception shows "Connection Fail".
        /// </summary>
        private  void checkconnection_S()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                 if (!chk_sqlserver_AU.Checked)
                {
                    cnBilder.DataSource = cboServerlist.Text;
                    cnBilder.IntegratedSecurity = true;
                    System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(cnBilder.ConnectionString);
                    cnn.Open();
                    if(cnn.State==System.Data.ConnectionState.Open)
                    {
                        
                        richTextBox1.Text = "Connection Sucess";
                        this.Tag = cnBilder.ConnectionString;
                        panel1.Enabled = true;
                        return;
                    }

                     }
                else if (chk_sqlserver_AU.Checked)
                {
                    cnBilder.DataSource = cboServerlist.Text;
                    cnBilder.Password = txtPassword.Text;
                    cnBilder.UserID = txtUsername.Text;
                    using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(cnBilder.ConnectionString))
                    {
                        cnn.Open();
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select getdate()", cnn);
                        cmd.ExecuteScalar();
                        if (cnn.State == System.Data.ConnectionState.Open)
                        {
                            this.richTextBox1.Text = "Connection Sucess";
                            this.connectionstring = cnBilder.ConnectionString;
                            this.Tag = cnBilder.ConnectionString;
                            this.panel1.Enabled = true;
                            return;
                        }
                        cnn.Close();
                    }
                }
                
           }
            catch (Exception)
            {
                richTextBox1.Text = "Connection Fail";
            }

            // The success branches return early, so the cursor is reset here only after a failure
            // or when the state check does not see Open.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void ServerInfo_Load(object sender, System.EventArgs e)
        {
            // Preselects this machine's SQLEXPRESS instance, the same default SQLInfoEnumerator
            // uses when no server is set.
            cboServerlist.Text = Environment.MachineName+"\\SQLEXPRESS";
            getSQL_SCRIPT_FILE();
           
        }
        private void getSQL_SCRIPT_FILE()
        {
            // Only the first *.SQL file in the application base directory is taken; with none, the
            // text box keeps its current value.
            string[] fileEntries = System.IO.Directory.GetFiles(System.AppDomain.CurrentDomain.BaseDirectory, "*.SQL");
            if (fileEntries.Length > 0)
            {
                this.txtScriptLocation.Text = fileEntries[0];
            }

        }

        /// <summary>
        /// Replaces the combo's items with the enumerated servers; an exception is shown as its
        /// full text in a message box and leaves the list cleared.
        /// </summary>
        private void GetSQLServerDetails(System.Windows.Forms.ComboBox SQLListBox)
        {

            SQLInfoEnumerator SQLEnum = new SQLInfoEnumerator();
            try
            {
                SQLListBox.Items.Clear();
                SQLListBox.Items.AddRange(SQLEnum.EnumerateSQLServers());
            }
            catch (Exception Msg)
            {
                System.Windows.Forms.MessageBox.Show(Msg.ToString());
            }
        }

        private void btngetserverList_Click(object sender, EventArgs e)
        {
            GetSQLServerDetails(cboServerlist);
            // Selecting index 0 puts the first server into the combo text, which checkconnection_S
            // reads as the data source.
            if (cboServerlist.Items.Count > 0)
                cboServerlist.SelectedIndex = 0;
        }

        private void chk_sqlserver_AU_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_sqlserver_AU.Checked)
            {
                txtPassword.Enabled = true;
                txtUsername.Enabled = true;
            }
            else
            {
                txtPassword.Enabled = false;
                txtUsername.Enabled = false;
            }
        }
        
        /// <summary>
        /// Passes the selected server and the typed login to SQLInfoEnumerator, then fills the list
        /// with the names it returns.
        /// </summary>
        private void GetSQL_DatabaseDetails(System.Windows.Forms.ListBox SQLListBox)
        {
            SQLInfoEnumerator SQLEnum = new SQLInfoEnumerator();
            try
            {
                SQLListBox.Items.Clear();
                SQLEnum.SQLServer = SQLListBox.SelectedItem.ToString();
                SQLEnum.Username = txtUsername.Text;
                SQLEnum.Password = txtPassword.Text;
                SQLListBox.Items.AddRange(SQLEnum.EnumerateSQLServersDatabases());
            }
            catch (Exception Msg)
            {
                System.Windows.Forms.MessageBox.Show(Msg.ToString());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            // Two filter entries: SQL scripts first, then all files.
            openFileDialog.Filter = "SQL Script File|*.SQL|All File|*.*";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtScriptLocation.Text=openFileDialog.FileName;
                
            }
        }
        private void btnRunScript_Click(object sender, EventArgs e)
        {
            // The script path is fixed to DatabaseScript.sql under the path from
            // App_Code.Utilities.Common; txtScriptLocation is not read here.
            string file = App_Code.Utilities.Common.GetCurrentPath() + "\\DatabaseScript.sql";
            // Set before RunScript so the script runs inside the named database, and so the same
            // name is saved below.
            cnBilder.InitialCatalog = txtDatabaseName.Text;
            if (System.IO.File.Exists(file))
            {
                if (!RunScript(file,false))
                    return;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Script File not exists.", "Database Setup", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

           
            
            // Settings are written only after RunScript returns. RunScript reports statement
            // errors without throwing, so these are saved even when some statements failed. A
            // failed Open returns before anything is saved.
            App_Code.Utilities.Common.setConfigvalue("SERVER", cnBilder.DataSource);
            App_Code.Utilities.Common.setConfigvalue("DATABASE", cnBilder.InitialCatalog);
            App_Code.Utilities.Common.setConfigvalue("USERID", cnBilder.UserID);
            App_Code.Utilities.Common.setConfigvalue("PASSWORD", cnBilder.Password);
            // Stores a full connection string built from the same four values.
            App_Code.Utilities.Common.setConfigConnectionString(cnBilder.DataSource, cnBilder.InitialCatalog, cnBilder.UserID, cnBilder.Password)	;	
            // File.ReadAllLines throws if BackUpRestore.exe.config is missing; the exception
            // leaves this handler before IsDBSetupCompleted is set.
            ModifyRestorConfigFile();
            IsDBSetupCompleted = true;
            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer one-shot, so each Test Connection click causes one
            // connection attempt.
            timer1.Stop();
            checkconnection_S();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnShowConfig_Click(object sender, EventArgs e)
        {
            // The folder of the script path is searched for *.Config files. An empty script path
            // makes the FileInfo constructor throw.
            System.IO.FileInfo fileinfo = new System.IO.FileInfo(txtScriptLocation.Text);
            string[] configfile = System.IO.Directory.GetFiles(fileinfo.DirectoryName, "*.Config");
            string[] configcontent = { "" };
            if (configfile.Length > 0)
            {
                configcontent = System.IO.File.ReadAllLines(configfile[0]);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No Config File Exists");
            }


        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The form is disposed without checking IsDBSetupCompleted.
            this.Dispose();
        }

        private void btnCreateDatabase_Click(object sender, EventArgs e)
        {
            // The same mandatory-field check as Test Connection.
            if (this.txtUsername.Text.Trim().Equals("") || this.txtPassword.Text.Trim().Equals("") || this.txtDatabaseName.Text.Trim().Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("User Name, Password and Database name are mendatory fields. Please specify.", "Database Setup", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
             string file= App_Code.Utilities.Common.GetCurrentPath() + "\\CreateDatabase.sql";
             if (System.IO.File.Exists(file))
             {
                 // The result is ignored here; a failed Open has already been written to the
                 // result box.
                 RunScript(file, true);
             }
             else
             {
                 System.Windows.Forms.MessageBox.Show("Script File not exists.", "Database Setup", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
             }

        }
        /// <summary>
        /// Reads the whole file and, when creating the database, fills in the placeholders. It
        /// splits the text into batches and runs each batch on one connection built from cnBilder.
        /// It returns false only when that connection cannot open. Errors in single batches are
        /// appended to richTextBox1 and the loop goes on, so true means every batch was attempted,
        /// not that every batch succeeded.
        /// </summary>
        private bool RunScript(string ScriptLocation, bool CreateDatabase)
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection();
            System.IO.FileInfo fileinfo = new System.IO.FileInfo(ScriptLocation);
            string scripttext;
            using (System.IO.StreamReader reader = fileinfo.OpenText())
                scripttext = reader.ReadToEnd();

           
            if (CreateDatabase)
            {
                // Every occurrence of each placeholder is replaced. With the default name, "CREATE
                // DATABASE ##DATABASENAME##" becomes "CREATE DATABASE GateEntryPass", and
                // ##DATABASEPATH## becomes the application's current path.
                scripttext = System.Text.RegularExpressions.Regex.Replace(scripttext, "##DATABASENAME##", txtDatabaseName.Text);
                scripttext = System.Text.RegularExpressions.Regex.Replace(scripttext, "##DATABASEPATH##", App_Code.Utilities.Common.GetCurrentPath());
            }
            
            // The text is split at each line that holds only GO, so each batch runs as its own
            // command. For example, "CREATE TABLE A(x int)\nGO\nINSERT INTO A VALUES(1)" becomes
            // two commands, and a ';' or a GO inside a word stays in its batch.
            string[] CommandList = System.Text.RegularExpressions.Regex.Split(scripttext, @"^[ \t]*GO[ \t]*\r?$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();  // create sql command object
            cnn = new System.Data.SqlClient.SqlConnection(cnBilder.ConnectionString);    // create sql connection object
            try
            {
                cnn.Open();                                   // open connection
            }
            catch (Exception EX)
            {
                // A connection that cannot be opened is shown like a failed statement.
                richTextBox1.AppendText(EX.Message);
                return false;
            }
            cmd.Connection = cnn;                             // assign connection to command object

            // Every element of the split is executed, including any text after the last GO. A
            // batch error is written to the result box and the next batch still runs on the same
            // connection.
            for (int i = 0; i < CommandList.Length; i++)
            {
                try
                {
                     cmd.CommandText = CommandList[i];               // assign command-text to command object
                    cmd.ExecuteNonQuery();                          // run query
                    richTextBox1.AppendText("\n Sucess");
                    richTextBox1.ScrollToCaret();
                }
                catch (Exception EX)
                {
                    richTextBox1.AppendText(EX.Message);
                }
            }
            cnn.Close();                                   // close connection
            return true;
        }

        /// <summary>
        /// Rewrites BackUpRestore.exe.config in place, filling its placeholders from cnBilder. Each
        /// line gets at most one kind of placeholder replaced, tested in the order server,
        /// database, user, password, so a line holding two kinds keeps the later one. Once
        /// replaced, the placeholders are gone, so a second run leaves those lines unchanged. Lines
        /// are joined again with \r\n, so the file always ends with a line break.
        /// </summary>
        private void ModifyRestorConfigFile()
        {
            string path = App_Code.Utilities.Common.GetCurrentPath() + "\\BackUpRestore.exe.config";
            System.Text.StringBuilder SB = new System.Text.StringBuilder();
            string data = "";
            string[] lines = System.IO.File.ReadAllLines(path);
            foreach (string line in lines)
            {
                data = line;
                if (line.Contains("##SERVERNAME##"))
                {
                    data = line.Replace("##SERVERNAME##", cnBilder.DataSource);
                }
                else if (line.Contains("##DATABASENAME##"))
                {
                    data = line.Replace("##DATABASENAME##", cnBilder.InitialCatalog);
                }
                else if (line.Contains("##USERNAME##"))
                {
                    data = line.Replace("##USERNAME##", cnBilder.UserID);
                }
                else if (line.Contains("##PASSWORD##"))
                {
                    data = line.Replace("##PASSWORD##", cnBilder.Password);
                }
                SB.Append(data+"\r\n");
            }

            System.IO.File.WriteAllText(path, SB.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            // timer1 was created with components as its container, so disposing the form also
            // disposes the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The SQL authentication box starts checked
        /// and disabled. panel1 and the Run Script and Create buttons start disabled. The database
        /// name defaults to GateEntryPass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btncheckconnection = new System.Windows.Forms.Button();
            this.lblpcname = new System.Windows.Forms.Label();
            this.cboServerlist = new System.Windows.Forms.ComboBox();
            this.btngetserverList = new System.Windows.Forms.Button();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chk_sqlserver_AU = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnShowConfig = new System.Windows.Forms.Button();
            this.btnRunScript = new System.Windows.Forms.Button();
            this.btn_browse = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtScriptLocation = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtDatabaseName = new System.Windows.Forms.TextBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCreateDatabase = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btncheckconnection
            // 
            this.btncheckconnection.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.btncheckconnection.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btncheckconnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheckconnection.Location = new System.Drawing.Point(17, 197);
            this.btncheckconnection.Name = "btncheckconnection";
            this.btncheckconnection.Size = new System.Drawing.Size(121, 23);
            this.btncheckconnection.TabIndex = 0;
            this.btncheckconnection.Text = "Test Connection";
            this.btncheckconnection.UseVisualStyleBackColor = true;
            this.btncheckconnection.Click += new System.EventHandler(this.Checkconnection);
            // 
            // lblpcname
            // 
            this.lblpcname.AutoSize = true;
            this.lblpcname.Location = new System.Drawing.Point(14, 41);
            this.lblpcname.Name = "lblpcname";
            this.lblpcname.Size = new System.Drawing.Size(95, 13);
            this.lblpcname.TabIndex = 2;
            this.lblpcname.Text = "Select SQL Server";
            // 
            // cboServerlist
            // 
            this.cboServerlist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboServerlist.FormattingEnabled = true;
            this.cboServerlist.Location = new System.Drawing.Point(120, 37);
            this.cboServerlist.Name = "cboServerlist";
            this.cboServerlist.Size = new System.Drawing.Size(179, 21);
            this.cboServerlist.TabIndex = 3;
            // 
            // btngetserverList
            // 
            this.btngetserverList.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.btngetserverList.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btngetserverList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngetserverList.Location = new System.Drawing.Point(305, 37);
            this.btngetserverList.Name = "btngetserverList";
            this.btngetserverList.Size = new System.Drawing.Size(71, 21);
            this.btngetserverList.TabIndex = 4;
            this.btngetserverList.Text = "Get List";
            this.btngetserverList.UseVisualStyleBackColor = true;
            this.btngetserverList.Click += new System.EventHandler(this.btngetserverList_Click);
            // 
            // txtUsername
            // 
            this.txtUsername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsername.Location = new System.Drawing.Point(120, 103);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(179, 20);
            this.txtUsername.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "User Name";
            // 
            // chk_sqlserver_AU
            // 
            this.chk_sqlserver_AU.AutoSize = true;
            this.chk_sqlserver_AU.Checked = true;
            this.chk_sqlserver_AU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sqlserver_AU.Enabled = false;
            this.chk_sqlserver_AU.Location = new System.Drawing.Point(120, 72);
            this.chk_sqlserver_AU.Name = "chk_sqlserver_AU";
            this.chk_sqlserver_AU.Size = new System.Drawing.Size(146, 17);
            this.chk_sqlserver_AU.TabIndex = 7;
            this.chk_sqlserver_AU.Text = "Sql Server Authentication";
            this.chk_sqlserver_AU.UseVisualStyleBackColor = true;
            this.chk_sqlserver_AU.CheckedChanged += new System.EventHandler(this.chk_sqlserver_AU_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Location = new System.Drawing.Point(120, 131);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(179, 20);
            this.txtPassword.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(36, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(138, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "Show ConnectionString";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(17, 235);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(363, 10);
            this.panel1.TabIndex = 11;
            // 
            // btnShowConfig
            // 
            this.btnShowConfig.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.btnShowConfig.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnShowConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowConfig.Location = new System.Drawing.Point(180, 8);
            this.btnShowConfig.Name = "btnShowConfig";
            this.btnShowConfig.Size = new System.Drawing.Size(121, 23);
            this.btnShowConfig.TabIndex = 10;
            this.btnShowConfig.Text = "Show Config File";
            this.btnShowConfig.UseVisualStyleBackColor = true;
            this.btnShowConfig.Visible = false;
            this.btnShowConfig.Click += new System.EventHandler(this.btnShowConfig_Click);
            // 
            // btnRunScript
            // 
            this.btnRunScript.Enabled = false;
            this.btnRunScript.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.btnRunScript.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnRunScript.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRunScript.Location = new System.Drawing.Point(145, 197);
            this.btnRunScript.Name = "btnRunScript";
            this.btnRunScript.Size = new System.Drawing.Size(121, 23);
            this.btnRunScript.TabIndex = 9;
            this.btnRunScript.Text = "Run Script";
            this.btnRunScript.UseVisualStyleBackColor = true;
            this.btnRunScript.Click += new System.EventHandler(this.btnRunScript_Click);
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new System.Drawing.Point(307, 8);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(32, 23);
            this.btn_browse.TabIndex = 8;
            this.btn_browse.Text = "...";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Visible = false;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Script File to Run";
            this.label3.Visible = false;
            // 
            // txtScriptLocation
            // 
            this.txtScriptLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScriptLocation.Location = new System.Drawing.Point(107, 2);
            this.txtScriptLocation.Name = "txtScriptLocation";
            this.txtScriptLocation.Size = new System.Drawing.Size(248, 20);
            this.txtScriptLocation.TabIndex = 6;
            this.txtScriptLocation.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(17, 275);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(363, 177);
            this.richTextBox1.TabIndex = 12;
            this.richTextBox1.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 259);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Result";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Database Name";
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDatabaseName.Location = new System.Drawing.Point(120, 160);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(179, 20);
            this.txtDatabaseName.TabIndex = 15;
            this.txtDatabaseName.Text = "GateEntryPass";
            // 
            // btnNext
            // 
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(301, 462);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 17;
            this.btnNext.Text = "&Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCreateDatabase
            // 
            this.btnCreateDatabase.Enabled = false;
            this.btnCreateDatabase.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.btnCreateDatabase.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnCreateDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateDatabase.Location = new System.Drawing.Point(305, 157);
            this.btnCreateDatabase.Name = "btnCreateDatabase";
            this.btnCreateDatabase.Size = new System.Drawing.Size(71, 23);
            this.btnCreateDatabase.TabIndex = 18;
            this.btnCreateDatabase.Text = "Create";
            this.btnCreateDatabase.UseVisualStyleBackColor = true;
            this.btnCreateDatabase.Click += new System.EventHandler(this.btnCreateDatabase_Click);
            // 
            // ServerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(401, 493);
            this.Controls.Add(this.btnShowConfig);
            this.Controls.Add(this.btnCreateDatabase);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.btnRunScript);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtScriptLocation);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDatabaseName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.chk_sqlserver_AU);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.btngetserverList);
            this.Controls.Add(this.cboServerlist);
            this.Controls.Add(this.lblpcname);
            this.Controls.Add(this.btncheckconnection);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ServerInfo";
            this.Text = "Select SQL Database";
            this.Load += new System.EventHandler(this.ServerInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
