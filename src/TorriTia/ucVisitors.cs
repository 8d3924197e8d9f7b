/*
 * Runs a visitor register screen: a search grid at the top, editable visitor, visit and company
 * panels below, and buttons that add, save, renew, delete and print a visit. The screen moves
 * between three modes (idle, insert and update) through setIdleMode, setInsertMode and
 * setUpdateMode, which lock or unlock the input controls and buttons together. The shared field
 * VisitorID ties the steps together: zero means the form holds no saved record, so Save inserts,
 * and any other value means Save updates that record and the grid reselects it after a refresh.
 * Typing in any search box queries the visitors again, and double-clicking a row loads that record
 * into the controls and switches to update mode. Material, vehicle and other-person details never
 * appear on this control; they live in fields that a dialog edits, and every insert or update
 * copies them across.
 */
using System;
using System.Windows.Forms;

using System.Data;
using TorriTia.DbObjects;
using MyTimePicker;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace TorriTia
{
    public partial class ucVisitors : UserControl
    {


        #region Class Constructor

        /// <summary>
        /// Id of the record shown in the form; 0 when nothing saved is loaded. Save picks insert or
        /// update from it, and BindDataGrid uses it to reselect the grid row.
        /// </summary>
        int VisitorID;
        /// <summary>
        /// Photo bytes of the loaded record, set by FillUIControls; renew falls back to them when
        /// the picture box gives no bytes.
        /// </summary>
        private byte[] imageArray;
        /// <summary>
        /// Id of the record that a renewed record points back to; 0 for a record that was never
        /// renewed.
        /// </summary>
        int ParentVisitorID = 0;
        /// <summary>
        /// This field and the ones below up to OtherPersonsInfo have no control on this screen;
        /// pctdetails_Click edits them through the Material dialog, and ClearCotrols resets them.
        /// </summary>
        string MaterialName1 = "";
        string MaterialName2 = "";
        string MaterialName3 = "";
        string MacName1 = "";
        string MacName2 = "";
        string MacName3 = "";
        string UniqueNumber1 = "";
        string UniqueNumber2 = "";
        string UniqueNumber3 = "";
        string VehicalNo = "";
        string DriverName = "";
        string DriverLicense = "";
        DateTime InsRegisterDate = DateTime.Now;
        DateTime InsExpiryDate = DateTime.Now;
        string OtherPersonsInfo = "";
        /// <summary>
        /// Stored with each save; insert mode and ClearCotrols set it to true, and FillUIControls
        /// reads it from the loaded record.
        /// </summary>
        bool IsActive = true;
        public ucVisitors()
        {
            InitializeComponent();
            // Index 0 selects "Male" and "18", so the gender and age lists always have a value and
            // the age parses in Save.
            cmbGender.SelectedIndex = 0;
            cmbAge.SelectedIndex = 0;
            // Only the designer columns appear, each bound to a result column through its
            // DataPropertyName.
            dvVisitors.AutoGenerateColumns = false;
            
            // Capture stays off until the camera window has been opened through pct_Camera_Click.
            EnableCapture(false);
        }

        #endregion

        #region "Control's Events"

        #region Load Form

        private void ucVisitors_Load(object sender, EventArgs e)
        {
           
            // Departments are bound before the form is cleared, so ClearCotrols inside setIdleMode
            // can select the first department.
            BindCombos();
            setIdleMode();
        }

        #endregion

        #region Data Grid

        private void BindDataGrid()
        {
            // With all four search boxes empty, no query runs and the grid keeps whatever rows it
            // already shows.
            if (txtVisitorID.Text.Trim().Equals("") && txtsrcName.Text.Trim().Equals("") && txtsrcLastName.Text.Trim().Equals("") && txtsrcCity.Text.Trim().Equals(""))
            {
                return;
            }

            Visitors Visitor = new Visitors();
            DataSet ds = new DataSet();

            Visitor.FirstName = txtsrcName.Text;
            Visitor.LastName = txtsrcLastName.Text;
            Visitor.City = txtsrcCity.Text;
            if (txtVisitorID.Text.Trim().Equals(""))
            {
                Visitor.VisitorID = 0;
            }
            else
            {
                // Assigning Text raises TextChanged again, and that would call this method again;
                // the handler is detached around the assignment to avoid that.
                txtVisitorID.TextChanged -= new EventHandler(txtsrcName_TextChanged);
                txtVisitorID.Text = txtVisitorID.Text.Replace(" ", "").Trim();
                txtVisitorID.TextChanged += new EventHandler(txtsrcName_TextChanged);
                // The mask allows only digits, so once spaces are removed the text parses. At most
                // seven digits always fit in an int.
                Visitor.VisitorID = Convert.ToInt32(txtVisitorID.Text.Trim());
            }
            // One query serves all searches; a VisitorID of 0 stands for "no id given", alongside
            // the name and city filters.
            Visitor.load(Visitors.eLoadSp.Visitors_Select_All, ref ds);
            dvVisitors.DataSource = ds.Tables[0];
            // After a save or reload, this selects the row whose hidden ID column (cell 0) matches
            // the current record. With MultiSelect off, only one row stays selected.
            if (VisitorID != 0)
            {
                foreach (DataGridViewRow dr in dvVisitors.Rows)
                {
                    if (Convert.ToInt32(dr.Cells[0].Value) == VisitorID)
                    {
                        dr.Selected = true;
                    }
                }
            }
        }

        #endregion

        #region Add Click

        private void pctAdd_Click(object sender, EventArgs e)
        {
            // VisitorID is reset to 0 after clearing, so the next Save inserts a new record
            // instead of overwriting the last one loaded.
            setInsertMode();
            ClearCotrols();
            VisitorID = 0;
        }

        #endregion

        #region EnableDiableMethods

        private void EnableDisableControlByContractorID()
        {

        }

        private void EnableAddButton(bool Enabled)
        {
            // Each Enable*Button method changes Enabled and the picture together, so the button's
            // look always matches whether it can be clicked.
            pctAdd.Enabled = Enabled;

            if (Enabled)
            {
                this.pctAdd.Image = global::TorriTia.Properties.Resources.add;
            }
            else
            {
                this.pctAdd.Image = global::TorriTia.Properties.Resources.add_disable;
            }
        }

        private void EnableDeleteButton(bool Enabled)
        {
            pctDelete.Enabled = Enabled;
            if (Enabled)
            {
                this.pctDelete.Image = global::TorriTia.Properties.Resources.delete;
            }
            else
            {
                this.pctDelete.Image = global::TorriTia.Properties.Resources.delete_disable;
            }
        }
        private void EnableSaveButton(bool Enabled)
        {
            pctSave.Enabled = Enabled;
            if (Enabled)
            {
                this.pctSave.Image = Properties.Resources.save;
            }
            else
            {
                this.pctSave.Image = Properties.Resources.save_disable;
            }
        }

        private void EnableCancelButton(bool Enabled)
        {
            btnCancel.Enabled = Enabled;

            if (Enabled)
            {
                btnCancel.Image = Properties.Resources.btn_Cancel;
            }
            else
            {
                btnCancel.Image = Properties.Resources.btn_Cancel_disable;
            }
        }
        
        private void EnableRenewEmployeeButton(bool Enabled)
        {
            btnReNewEmployee.Enabled = Enabled;

            if (Enabled)
            {
                btnReNewEmployee.Image = Properties.Resources.btn_Renew;
            }
            else
            {
                btnReNewEmployee.Image = Properties.Resources.btn_Renew_disable;
            }
        }
        
        private void setInsertMode()
        {
            // A new visit starts as active. The grid is locked so the selection cannot change
            // while editing. Delete, print and renew stay off because there is no saved record
            // yet.
            IsActive = true;
            EnableControls(true);
            dvVisitors.Enabled = false;
            EnableSaveButton(true);
            EnableAddButton(false);
            EnableDeleteButton(false);
            EnablePrintButton(false);
            EnableRenewEmployeeButton(false);
            EnableCancelButton(true);
        }
        private void setUpdateMode()
        {
            // Used after a load, save or renew, when VisitorID names a stored record; unlike
            // insert mode, it leaves IsActive as loaded.
            EnableControls(true);
            dvVisitors.Enabled = false;
            EnableSaveButton(true);
            EnableAddButton(false);
            EnableDeleteButton(true);
            EnablePrintButton(true);
            EnableRenewEmployeeButton(true);
            EnableCancelButton(true);

        }

        private void setIdleMode()
        {
            // Zeroing VisitorID first means a later BindDataGrid selects no row and Save cannot
            // reach the old record.
            VisitorID = 0;
            ClearCotrols();
            EnableControls(false);
            dvVisitors.Enabled = true;
            EnableSaveButton(false);
            EnableAddButton(true);
            EnableDeleteButton(false);
            EnablePrintButton(false);
            EnableRenewEmployeeButton(false);
            EnableCancelButton(false);         
        }

        private void ClearCotrols()
        {
            // The dialog-only fields are reset here too, so details from the last visitor are not
            // copied into the next record.
            MaterialName1 = "";
            MaterialName2 = "";
            MaterialName3 = "";
            MacName1 = "";
            MacName2 = "";
            MacName3 = "";
            UniqueNumber1 = "";
            UniqueNumber2 = "";
            UniqueNumber3 = "";
            VehicalNo = "";
            DriverName = "";
            DriverLicense = "";
            InsRegisterDate = DateTime.Now;
            InsExpiryDate = DateTime.Now;
            OtherPersonsInfo = "";
            IsActive = true;
            ParentVisitorID = 0;

            txtFirstName.Text = "";
            txtMiddleName.Text = "";
            txtLastName.Text = "";
            txtDetailWithMaterials.Text = "";
            txtState.Text = "";
            txtCity.Text = "";
            txtPinCode.Text = "";
            cmbGender.SelectedIndex = 0;
            cmbAge.SelectedIndex = 0;
            txtPhoneCode.Text = "";
            txtPhoneNumber.Text = "";
            txtMobile.Text = "";
            dtDate.Value = DateTime.Now;
            // An empty department list has no index 0, as in BindCombos.
            if (cmbDepartments.Items.Count > 0)
                cmbDepartments.SelectedIndex = 0;
            txtPurposeOfVisit.Text = "";
            txtPersonTobeVisited.Text = "";
            pctPhoto.Image = null;
            imageArray = null;
            txtCompanyName.Text = "";
            txtCompanyAddress.Text = "";
            // Both time pickers start at the current time of day, so an untouched form records in
            // and out as the same moment.
            tpInTime.Value = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            tpOutTime.Value = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
        }
        private void EnableControls(bool Enable)
        {
            txtFirstName.Enabled = Enable;
            txtMiddleName.Enabled = Enable;
            txtLastName.Enabled = Enable;
            txtDetailWithMaterials.Enabled = Enable;
            txtState.Enabled = Enable;
            txtCity.Enabled = Enable;
            txtPinCode.Enabled = Enable;
            cmbGender.Enabled = Enable;
            cmbAge.Enabled = Enable;
            txtPhoneCode.Enabled = Enable;
            txtPhoneNumber.Enabled = Enable;
            txtMobile.Enabled = Enable;
            dtDate.Enabled = Enable;
            cmbDepartments.Enabled = Enable;
            txtPurposeOfVisit.Enabled = Enable;
            txtPersonTobeVisited.Enabled = Enable;
            // Covers every input the modes lock or unlock, the photo and camera buttons included;
            // the action buttons are handled by the Enable*Button methods.
            pctPhoto.Enabled = Enable;
            txtCompanyName.Enabled = Enable;
            txtCompanyAddress.Enabled = Enable;
            tpInTime.Enabled = Enable;
            tpOutTime.Enabled = Enable;
            pct_Camera.Enabled = Enable;
            pct_Capture.Enabled = Enable;
            pctdetails.Enabled = Enable;
        }

        #endregion
       
        #region ButtonsClick

        private void pctSave_Click(object sender, EventArgs e)
        {
            // Validate(true) first runs the control validation, and ValidateParameters then checks
            // the required text fields.
            if (this.Validate(true))
            {
                if (ValidateParameters())
                {
                    // The current picture is converted to JPEG bytes; Photo is set only when the
                    // conversion returns a non-empty array.
                    byte[] barr = App_Code.Utilities.Common.ConvertImageToByteArray(pctPhoto.Image, ImageFormat.Jpeg);
                    Visitors Visitor = new Visitors();
                    Visitor.VisitorID = VisitorID;
                    Visitor.FirstName = txtFirstName.Text;
                    Visitor.MiddleName = txtMiddleName.Text;
                    Visitor.LastName = txtLastName.Text;
                    Visitor.DetailWithMaterials = txtDetailWithMaterials.Text;
                    Visitor.Gender = App_Code.Utilities.UIControls.getGenderID(cmbGender.Text);
                    Visitor.Age = Convert.ToInt32(cmbAge.Text);
                    Visitor.City = txtCity.Text;
                    Visitor.State = txtState.Text;
                    Visitor.Pincode = txtPinCode.Text;
                    // Code and number are stored as one string joined by a dash, for example "080"
                    // and "1234567" become "080-1234567"; FillUIControls splits it back with
                    // getPhoneArray.
                    Visitor.Phone = txtPhoneCode.Text + "-" + txtPhoneNumber.Text;
                    Visitor.Mobile = txtMobile.Text;
                    Visitor.Date = dtDate.Value;
                    DateTime date = DateTime.Now;
                    // In and out times take today's date plus the picker's time of day, not the
                    // date from dtDate. For example, a picker at 09:30:00 gives today at 09:30:00.
                    DateTime intime = new DateTime(date.Year, date.Month, date.Day, tpInTime.Value.Hours, tpInTime.Value.Minutes, tpInTime.Value.Seconds);
                    DateTime OutTime = new DateTime(date.Year, date.Month, date.Day, tpOutTime.Value.Hours, tpOutTime.Value.Minutes, tpOutTime.Value.Seconds);

                    Visitor.InTime = intime;
                    Visitor.OutTime = OutTime;
                    // The department is stored by its displayed name, not by the DepartmentID
                    // value member.
                    Visitor.Department = cmbDepartments.Text;
                    Visitor.PurposeToVisit = txtPurposeOfVisit.Text;
                    Visitor.PersonToVisit = txtPersonTobeVisited.Text;
                    Visitor.CompanyName = txtCompanyName.Text;
                    Visitor.CompanyAddress = txtCompanyAddress.Text;
                    Visitor.MaterialName1= MaterialName1;
                    Visitor.MaterialName2= MaterialName2;
                    Visitor.MaterialName3= MaterialName3;
                    Visitor.MacName1= MacName1;
                    Visitor.MacName2= MacName2;
                    Visitor.MacName3= MacName3;
                    Visitor.UniqueNumber1= UniqueNumber1;
                    Visitor.UniqueNumber2= UniqueNumber2;
                    Visitor.UniqueNumber3= UniqueNumber3;
                    Visitor.VehicalNo= VehicalNo;
                    Visitor.DriverName= DriverName;
                    Visitor.DriverLicense= DriverLicense;
                    Visitor.InsRegisterDate= InsRegisterDate;
                    Visitor.InsExpiryDate= InsExpiryDate;
                    Visitor.OtherPersonsInfo = OtherPersonsInfo;
                    Visitor.IsActive=IsActive;
                   Visitor.ParentVisitorID=ParentVisitorID ;
                    if (barr != null && barr.Length > 0)
                    {
                        Visitor.Photo = barr;
                    }
                    if (VisitorID == 0)
                    {
                        // The insert returns the new id into VisitorID. From then on the form is
                        // in update mode and the next Save updates the record instead of inserting
                        // a copy.
                        Visitor.insert(Visitor.getSpName(Visitors.eLoadSp.Visitors_Insert), Visitor.getSpParam(Visitors.eLoadSp.Visitors_Insert),out VisitorID);
                    }
                    else
                    {
                        Visitor.Update(Visitor.getSpName(Visitors.eLoadSp.Visitors_Update), Visitor.getSpParam(Visitors.eLoadSp.Visitors_Update));
                    }
                    MessageBox.Show("Visitor has been Addes/Updated successfully.", "Visitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    setUpdateMode();
                    // Rebinding reselects the saved row through VisitorID, but only when a search
                    // box holds text.
                    BindDataGrid();
                }
                else
                {
                    MessageBox.Show("Please fill all the mendatory field(s).", "Visitor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private bool ValidateParameters()
        {
            // Only these eight fields are required; state, pin code, phones and company address
            // may stay empty. The check compares with "" without trimming, so a field holding only
            // spaces passes.
            if (txtFirstName.Text != "" && txtMiddleName.Text != "" && txtLastName.Text != "" && txtDetailWithMaterials.Text != ""  && txtCity.Text != "" && txtPurposeOfVisit.Text != "" && txtPersonTobeVisited.Text != "" && txtCompanyName.Text != "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        private void dvVisitors_DoubleClick(object sender, EventArgs e)
        {
        }

        private void FillUIControls(int intVisitorID)
        {
            // VisitorID is set before the query. If no row comes back, the controls keep their
            // current values, but later saves still target this id.
            VisitorID = intVisitorID;
            Visitors Visitor = new Visitors();
            Visitor.VisitorID = intVisitorID;
            DataSet ds = new DataSet();
            Visitor.load(Visitors.eLoadSp.Visitors_Select_BY_VisitorID, ref ds);
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                txtFirstName.Text = Convert.ToString(dt.Rows[0]["FirstName"]);
                txtMiddleName.Text = Convert.ToString(dt.Rows[0]["MiddleName"]);
                txtLastName.Text = Convert.ToString(dt.Rows[0]["LastName"]);
                txtDetailWithMaterials.Text = Convert.ToString(dt.Rows[0]["DetailWithMaterials"]);
                // The stored gender number is turned back into list text with getGenderText, the
                // reverse of getGenderID in Save.
                cmbGender.Text = App_Code.Utilities.UIControls.getGenderText(Convert.ToInt32(dt.Rows[0]["Gender"]));
                cmbAge.Text = (dt.Rows[0]["Age"]).ToString();
                txtCity.Text = (dt.Rows[0]["City"]).ToString();
                txtState.Text = Convert.ToString(dt.Rows[0]["State"]);
                txtPinCode.Text = Convert.ToString(dt.Rows[0]["PinCode"]);
                string[] parr = App_Code.Utilities.UIControls.getPhoneArray(Convert.ToString(dt.Rows[0]["Phone"]));
                txtPhoneCode.Text = parr[0];
                txtPhoneNumber.Text = parr[1];
                txtMobile.Text = Convert.ToString(dt.Rows[0]["Mobile"]);
                dtDate.Value = Convert.ToDateTime(dt.Rows[0]["Date"]);
                DateTime intime = Convert.ToDateTime(dt.Rows[0]["InTime"]);                
                DateTime outTime = Convert.ToDateTime(dt.Rows[0]["OutTime"]);
                // Only the time of day is kept from the stored in and out values, matching how
                // Save rebuilds them on the current date.
                tpInTime.Value = new TimeSpan(intime.Hour, intime.Minute, intime.Second);
                tpOutTime.Value = new TimeSpan(outTime.Hour, outTime.Minute, outTime.Second);
                cmbDepartments.Text = Convert.ToString(dt.Rows[0]["Department"]);
                txtPurposeOfVisit.Text = Convert.ToString(dt.Rows[0]["PurposeToVisit"]);
                txtPersonTobeVisited.Text = Convert.ToString(dt.Rows[0]["PersonToVisit"]);
                txtCompanyName.Text = Convert.ToString(dt.Rows[0]["CompanyName"]);
                txtCompanyAddress.Text = Convert.ToString(dt.Rows[0]["CompanyAddress"]);
                MaterialName1 =Convert.ToString( dt.Rows[0]["MaterialName1"]);
                 MaterialName2 = Convert.ToString(dt.Rows[0]["MaterialName2"]);
                 MaterialName3 =Convert.ToString( dt.Rows[0]["MaterialName3"]);
                 MacName1 =Convert.ToString( dt.Rows[0]["MacName1"]);
                 MacName2 = Convert.ToString(dt.Rows[0]["MacName2"]);
                 MacName3 =Convert.ToString( dt.Rows[0]["MacName3"]);
                 UniqueNumber1 =Convert.ToString( dt.Rows[0]["UniqueNumber1"]);
                 UniqueNumber2 = Convert.ToString(dt.Rows[0]["UniqueNumber2"]);
                 UniqueNumber3 = Convert.ToString(dt.Rows[0]["UniqueNumber3"]);
                 VehicalNo =Convert.ToString( dt.Rows[0]["VehicalNo"]);
                 DriverName =Convert.ToString( dt.Rows[0]["DriverName"]);
                 DriverLicense =Convert.ToString( dt.Rows[0]["DriverLicense"]);
                // When the insurance dates are null, the fields keep their previous value; coming
                // from idle mode, that is the moment ClearCotrols last ran.
                if (dt.Rows[0]["InsRegisterDate"] != DBNull.Value)
                InsRegisterDate =Convert.ToDateTime( dt.Rows[0]["InsRegisterDate"]);
                if (dt.Rows[0]["InsExpiryDate"] != DBNull.Value)
                InsExpiryDate = Convert.ToDateTime(dt.Rows[0]["InsExpiryDate"]);
                 OtherPersonsInfo =Convert.ToString( dt.Rows[0]["OtherPersonInfo"]);
                IsActive =Convert.ToBoolean( dt.Rows[0]["IsActive"]);
                ParentVisitorID = Convert.ToInt32(dt.Rows[0]["ParentVisitorID"]); 
                // imageArray holds the record's photo; a null photo clears it and the picture box.
                if (dt.Rows[0]["Photo"] != DBNull.Value)
                {                           
                        pctPhoto.Image = App_Code.Utilities.Common.ConvertByteArrayTOImage((byte[])dt.Rows[0]["Photo"]);
                        imageArray = (byte[])dt.Rows[0]["Photo"]; 
                } else
                {
                    pctPhoto.Image = null;
                    imageArray = null;
                }
            }
        }
        
        #region "Toolbounds"

        private void pctDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("Are you sure you want to delete Visitor", "Delete Visitor", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                bool returnvalue = false;
                Visitors Visitor = new Visitors();
                Visitor.VisitorID = VisitorID;

                // The delete uses VisitorID, the record currently loaded.
                returnvalue = Visitor.delete(Visitors.eLoadSp.Visitors_Delete);
                if (returnvalue == true)
                {
                    MessageBox.Show("Visitor has been deleted successfully");
                }
                else
                {
                    MessageBox.Show("Error Deleting Visitor");
                }
                // Whether or not the delete succeeded, the form returns to idle and the grid is
                // queried again with the current search text.
                setIdleMode();
                BindDataGrid();
            }
        }


        private void pct_Camera_Click(object sender, EventArgs e)
        {
            #region Start The Camera...
            // One camera window is kept in StaticVariables and reused on later clicks; Show and
            // Activate bring it to the front.
            if (StaticVariables.objCamera == null)
            {
                StaticVariables.objCamera = new SampleGrabberNET.MainForm();
            }
            StaticVariables.objCamera.Show();
            StaticVariables.objCamera.Activate();
            
            #endregion
            EnableCapture(true);
        }

        private void EnableCapture(bool Enabled)
        {
            this.pct_Capture.Enabled = Enabled;

            if (Enabled)
            {
                this.pct_Capture.Image = global::TorriTia.Properties.Resources.btn_capture1;
            }
            else
            {
                this.pct_Capture.Image = global::TorriTia.Properties.Resources.btn_capture_Disable;
            }
        }

        private void EnablePrintButton(bool Enabled)
        {
            this.pctPrint.Enabled = Enabled;

            if (Enabled)
            {
                this.pctPrint.Image = global::TorriTia.Properties.Resources.CardPrint;
            }
            else
            {
                this.pctPrint.Image = global::TorriTia.Properties.Resources.CardPrintdisable;
            }
        }

        private void pct_Capture_Click(object sender, EventArgs e)
        {
            try
            {
                // The camera's current frame is copied into a new Bitmap, so the photo box holds
                // its own image. The previous image is disposed only after it has been replaced.
                if (StaticVariables.objCamera.pictureBox.Image != null)
                {
                    
                    Image tmpImage = pctPhoto.Image;
                    pctPhoto.Image = new System.Drawing.Bitmap(StaticVariables.objCamera.pictureBox.Image);
                    if (tmpImage != null)
                     {
                        tmpImage.Dispose();
                     }
                }
            }
            catch (Exception)
            {
                // Any failure, such as the camera window never having been opened and objCamera
                // still null, turns capture off instead of showing an error.
                EnableCapture(false);
            }
        }

        private void pctPrint_Click(object sender, EventArgs e)
        {
            // Opens the entry pass for the loaded VisitorID as a modal dialog. The form is
            // disposed afterwards, because a form shown with ShowDialog is not disposed when it
            // closes.
            VisitorsEntryPass frm = new VisitorsEntryPass(VisitorID);
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion

        private void BindCombos()
        {            
            Employees Emp = new Employees();
            DataSet ds = new DataSet();
            Emp.load(Employees.eLoadSp.Departments_Select_All, ref ds);
            // Only a non-empty department list is bound; with no rows the combo stays empty and
            // ClearCotrols skips selecting it.
            if (ds.Tables[0].Rows.Count > 0)
            {
                cmbDepartments.DataSource = ds.Tables[0];
                cmbDepartments.DisplayMember = "DepartmentName";
                cmbDepartments.ValueMember = "DepartmentID";
                cmbDepartments.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// All four search boxes, the id box included, share this handler, so each keystroke in any
        /// of them runs a new query.
        /// </summary>
        private void txtsrcName_TextChanged(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        #endregion


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits by clearing the form and locking it back into idle mode.
            setIdleMode();
        }

        private void dvVisitors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, which has no record to load.
            if (e.RowIndex != -1)
            {
                // The id comes from the hidden ID column, which is bound to VisitorID.
                FillUIControls(Convert.ToInt32(dvVisitors.Rows[e.RowIndex].Cells["ID"].Value));
                setUpdateMode();
            }
        }

        private void btnReNewEmployee_Click(object sender, EventArgs e)
        {
            if (this.Validate(true))
            {
                if (ValidateParameters())
                {
                    // If the picture box yields no bytes, the photo loaded with the record is
                    // reused, so the renewed record keeps the same photo.
                    byte[] barr = App_Code.Utilities.Common.ConvertImageToByteArray(pctPhoto.Image, ImageFormat.Jpeg);
                    if (barr == null)
                        barr = imageArray;

                    Visitors Visitor = new Visitors();
                    // An id of 0 and the unconditional insert below always create a new record;
                    // the record being renewed is left unchanged.
                    Visitor.VisitorID = 0;
                    Visitor.FirstName = txtFirstName.Text;
                    Visitor.MiddleName = txtMiddleName.Text;
                    Visitor.LastName = txtLastName.Text;
                    Visitor.DetailWithMaterials = txtDetailWithMaterials.Text;
                    Visitor.Gender = App_Code.Utilities.UIControls.getGenderID(cmbGender.Text);
                    Visitor.Age = Convert.ToInt32(cmbAge.Text);
                    Visitor.City = txtCity.Text;
                    Visitor.State = txtState.Text;
                    Visitor.Pincode = txtPinCode.Text;
                    Visitor.Phone = txtPhoneCode.Text + "-" + txtPhoneNumber.Text;
                    Visitor.Mobile = txtMobile.Text;
                    Visitor.Date = dtDate.Value;
                    DateTime date = DateTime.Now;
                    DateTime intime = new DateTime(date.Year, date.Month, date.Day, tpInTime.Value.Hours, tpInTime.Value.Minutes, tpInTime.Value.Seconds);
                    DateTime OutTime = new DateTime(date.Year, date.Month, date.Day, tpOutTime.Value.Hours, tpOutTime.Value.Minutes, tpOutTime.Value.Seconds);

                    Visitor.InTime = intime;
                    Visitor.OutTime = OutTime;
                    Visitor.Department = cmbDepartments.Text;
                    Visitor.PurposeToVisit = txtPurposeOfVisit.Text;
                    Visitor.PersonToVisit = txtPersonTobeVisited.Text;
                    Visitor.CompanyName = txtCompanyName.Text;
                    Visitor.CompanyAddress = txtCompanyAddress.Text;
                    Visitor.MaterialName1 = MaterialName1;
                    Visitor.MaterialName2 = MaterialName2;
                    Visitor.MaterialName3 = MaterialName3;
                    Visitor.MacName1 = MacName1;
                    Visitor.MacName2 = MacName2;
                    Visitor.MacName3 = MacName3;
                    Visitor.UniqueNumber1 = UniqueNumber1;
                    Visitor.UniqueNumber2 = UniqueNumber2;
                    Visitor.UniqueNumber3 = UniqueNumber3;
                    Visitor.VehicalNo = VehicalNo;
                    Visitor.DriverName = DriverName;
                    Visitor.DriverLicense = DriverLicense;
                    Visitor.InsRegisterDate = InsRegisterDate;
                    Visitor.InsExpiryDate = InsExpiryDate;
                    Visitor.OtherPersonsInfo = OtherPersonsInfo;
                    Visitor.IsActive = true;
                    // Every renewal in a chain points to the first record. For example, renewing
                    // record 10 (parent 0) creates record 11 with parent 10; renewing again from
                    // the form (now 11, parent still 10) creates 12 with parent 10.
                    if (ParentVisitorID == 0)
                    {
                        Visitor.ParentVisitorID = ParentVisitorID = VisitorID;
                    }
                    else
                    {
                        Visitor.ParentVisitorID = ParentVisitorID;
                    }
                    if (barr != null && barr.Length > 0)
                    {
                        Visitor.Photo = barr;
                    }
                    // VisitorID now holds the new record's id, so further saves, prints and
                    // renewals act on the renewed copy.
                    Visitor.insert(Visitor.getSpName(Visitors.eLoadSp.Visitors_Insert), Visitor.getSpParam(Visitors.eLoadSp.Visitors_Insert), out VisitorID);
                    MessageBox.Show("Visitor has been Re-Newed successfully.", "Visitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    setUpdateMode();
                    BindDataGrid();
                }
                else
                {
                    MessageBox.Show("Please fill all the mendatory field(s).", "Visitor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void pctdetails_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current detail values; all of them are read back after it
            // closes, whatever button closed it.
            Material md = new Material(MaterialName1,MaterialName2,MaterialName3,MacName1,MacName2,MacName3,UniqueNumber1,UniqueNumber2,UniqueNumber3,VehicalNo,DriverName,DriverLicense,
InsRegisterDate,InsExpiryDate,OtherPersonsInfo);
            md.ShowDialog(this);
            MaterialName1 = md.MaterialName1;
            MaterialName2 = md.MaterialName2;
            MaterialName3 = md.MaterialName3;
            MacName1 = md.MacName1;
            MacName2 = md.MacName2;
            MacName3 = md.MacName3;
            UniqueNumber1 = md.UniqueNumber1;
            UniqueNumber2 = md.UniqueNumber2;
            UniqueNumber3 = md.UniqueNumber3;
            VehicalNo = md.VehicalNo;
            DriverName = md.DriverName;
            DriverLicense = md.DriverLicense;
            InsRegisterDate = md.InsRegisterDate;
            InsExpiryDate = md.InsExpiryDate;
            OtherPersonsInfo = md.OtherPersonsInfo;
            // The values only live in these fields until the next Save or renew writes them out;
            // leaving idle mode or adding a new visitor clears them.
            md.Dispose();
        }

    }
}
