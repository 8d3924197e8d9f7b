/*
 * Lets the user find, add, edit and delete contract-labour firms, and set a heading and two
 * colours for each contractor category. Every read and write goes through a fresh Contractors
 * object: its properties are set, then load, insert, update or delete runs the step chosen from
 * eLoadSp. The panel moves between three modes. Idle keeps the grid live and the fields locked;
 * Add leads to insert mode and a grid double-click to update mode; Save leads to update mode,
 * while Cancel or Delete go back to idle. The ContractorID field ties these steps together, and
 * the category-colour section works on its own from its own combo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TorriTia.App_Code.Utilities;
using TorriTia.DbObjects;

namespace TorriTia
{
    /// <summary>
    /// The contract-labour firms: every contractor in a grid searched by company name, one edited
    /// at a time with its work order, WC and CL details, and beside it the colours and heading of
    /// each contractor category.
    /// </summary>
    public partial class ContractorPanel : UserControl
    {
        #region Class Constructor

        /// <summary>
        /// Zero while a new contractor is being entered, otherwise the loaded or saved one.
        /// </summary>
        int ContractorID = 0;

        public ContractorPanel()
        {
            InitializeComponent();
            // With automatic columns off, the grid shows only its designer columns. These must
            // include the "ID" column that the double-click handler reads.
            dvContractors.AutoGenerateColumns = false;
        }

        #endregion

        #region Load Form

        private void ContractorPanel_Load(object sender, EventArgs e)
        {
            // Combos first: ClearCotrols selects the first category.
            BindCombos();
            setIdleMode();
            BindDataGrid();
        }

        /// <summary>
        /// Each combo gets its own copy of the categories, so choosing in one does not move the
        /// others. The search combo starts with "All" (0, no filter).
        /// </summary>
        private void BindCombos()
        {
            Contractors objCont = new Contractors();
            DataSet ds = new DataSet();
            // If the categories fail to load, all three combos stay unbound. ClearCotrols then
            // skips selecting a category, and FillCategoryColours finds no ID and does nothing.
            if (!objCont.load(Contractors.eLoadSp.ContractorCategory_Select_All, ref ds))
                return;

            // The "All" row is added only to this copy, so the edit combo and the colour combo
            // never offer it.
            DataTable dtSearch = ds.Tables[0].Copy();
            DataRow dr = dtSearch.NewRow();
            dr["CategoryID"] = 0;
            dr["CategoryName"] = "All";
            dtSearch.Rows.InsertAt(dr, 0);

            // The search handler is detached while binding, so setting DataSource and
            // SelectedIndex does not rebuild the grid early; ContractorPanel_Load calls
            // BindDataGrid itself once setup is done.
            cmbsrcCategory.SelectedIndexChanged -= new EventHandler(txtsrcCompany_TextChanged);
            cmbsrcCategory.DisplayMember = "CategoryName";
            cmbsrcCategory.ValueMember = "CategoryID";
            cmbsrcCategory.DataSource = dtSearch;
            cmbsrcCategory.SelectedIndex = 0;
            cmbsrcCategory.SelectedIndexChanged += new EventHandler(txtsrcCompany_TextChanged);

            cmbCategory.DisplayMember = "CategoryName";
            cmbCategory.ValueMember = "CategoryID";
            cmbCategory.DataSource = ds.Tables[0].Copy();

            cmbColourCategory.DisplayMember = "CategoryName";
            cmbColourCategory.ValueMember = "CategoryID";
            cmbColourCategory.DataSource = ds.Tables[0].Copy();
            FillCategoryColours();
        }

        #endregion

        #region Data Grid

        /// <summary>
        /// With no company name and no category the grid lists every contractor; otherwise
        /// Contractors_Search_BY_CompanyName filters by both.
        /// </summary>
        private void BindDataGrid()
        {
            Contractors objCont = new Contractors();
            DataSet ds = new DataSet();
            // Index 0 is the "All" row, so it gives 0 (no filter). Any later index passes that
            // row's CategoryID; for example, the third entry (index 2) passes the second real
            // category's ID.
            int CategoryID = cmbsrcCategory.SelectedIndex > 0 ? Convert.ToInt32(cmbsrcCategory.SelectedValue) : 0;
            bool Loaded;
            // A blank name with "All" loads everything. The name "abc" with "All" still searches,
            // with CategoryID 0, and a blank name with a real category searches with an empty
            // name.
            if (txtsrcCompany.Text.Trim() == "" && CategoryID == 0)
            {
                Loaded = objCont.load(Contractors.eLoadSp.Contractors_Select_All, ref ds);
            }
            else
            {
                objCont.ContractorIDs = "";
                objCont.NameofContractor = txtsrcCompany.Text.Trim();
                objCont.CategoryID = CategoryID;
                Loaded = objCont.load(Contractors.eLoadSp.Contractors_Search_BY_CompanyName, ref ds);
            }
            // On a failed load the grid keeps its previous rows and selection.
            if (!Loaded)
                return;
            // Each call replaces the grid's whole data source with the new result table.
            dvContractors.DataSource = ds.Tables[0];
            // The hidden first column carries ContractorID; the current contractor's row is
            // selected again.
            if (ContractorID != 0)
            {
                foreach (DataGridViewRow dr in dvContractors.Rows)
                {
                    if (Convert.ToInt32(dr.Cells[0].Value) == ContractorID)
                        dr.Selected = true;
                }
            }
        }

        /// <summary>
        /// This handler is also attached to the category search combo in BindCombos, so typing in
        /// the name box and choosing a category both re-run the search.
        /// </summary>
        private void txtsrcCompany_TextChanged(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        private void dvContractors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row.
            if (e.RowIndex != -1)
            {
                // The "ID" column gives the contractor to load. Update mode then disables the grid
                // until Cancel, Save-then-Cancel or Delete brings back idle mode.
                FillUIControls(Convert.ToInt32(dvContractors.Rows[e.RowIndex].Cells["ID"].Value));
                setUpdateMode();
            }
        }

        private void FillUIControls(int intContractorID)
        {
            // ContractorID is set before the load. A later Save therefore updates this contractor
            // even if no row came back and the fields kept their old values.
            ContractorID = intContractorID;
            Contractors objCont = new Contractors();
            objCont.ContractorID = intContractorID;
            DataSet ds = new DataSet();
            if (objCont.load(Contractors.eLoadSp.Contractors_Select_BY_ContractorID, ref ds) && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtCompany.Text = Convert.ToString(dr["Company"]);
                // The contact person, type of contract and nature of work are read from the
                // FirstName, MiddleName and LastName columns of the result.
                txtContactPerson.Text = Convert.ToString(dr["FirstName"]);
                txtTypeOfContract.Text = Convert.ToString(dr["MiddleName"]);
                txtNatureOfWork.Text = Convert.ToString(dr["LastName"]);
                txtAddress.Text = Convert.ToString(dr["Address"]);
                // Selecting by value needs cmbCategory to be bound already, which BindCombos does
                // at load.
                cmbCategory.SelectedValue = Convert.ToInt32(dr["CategoryID"]);
                txtClient.Text = Convert.ToString(dr["Client"]);
                txtLocation.Text = Convert.ToString(dr["Location"]);
                txtGrade.Text = Convert.ToString(dr["Grade"]);
                txtContactNo.Text = Convert.ToString(dr["ContactNo"]);
                txtPFCode.Text = Convert.ToString(dr["PFCode"]);
                txtWONo.Text = Convert.ToString(dr["WONo"]);
                txtWOPerson.Text = Convert.ToString(dr["WOPerson"]);
                // Each of the six dates goes through getDate, so a missing work order, WC or CL
                // date shows as today rather than throwing.
                dtWOFrom.Value = getDate(dr["WOFrom"]);
                dtWOTo.Value = getDate(dr["WOTo"]);
                txtWCNo.Text = Convert.ToString(dr["WCNo"]);
                txtWCPerson.Text = Convert.ToString(dr["WCPerson"]);
                dtWCFrom.Value = getDate(dr["WCFrom"]);
                dtWCTo.Value = getDate(dr["WCTo"]);
                txtCLNo.Text = Convert.ToString(dr["CLNo"]);
                txtCLPerson.Text = Convert.ToString(dr["CLPerson"]);
                dtCLFrom.Value = getDate(dr["CLFrom"]);
                dtCLTo.Value = getDate(dr["CLTo"]);
            }
        }

        /// <summary>
        /// A null date (a contractor saved without one) shows as today.
        /// </summary>
        private static DateTime getDate(object value)
        {
            // For example, a DBNull WOTo becomes today at midnight, while a stored date converts
            // as it is.
            return value == DBNull.Value ? DateTime.Today : Convert.ToDateTime(value);
        }

        #endregion

        #region EnableDiableMethods

        private void EnableAddButton(bool Enabled)
        {
            // A PictureBox does not grey its image when disabled, so each Enable method also swaps
            // in the matching "_disable" picture.
            pctAdd.Enabled = Enabled;
            if (Enabled)
                pctAdd.Image = Properties.Resources.add;
            else
                pctAdd.Image = Properties.Resources.add_disable;
        }

        private void EnableDeleteButton(bool Enabled)
        {
            pctDelete.Enabled = Enabled;
            if (Enabled)
                pctDelete.Image = Properties.Resources.delete;
            else
                pctDelete.Image = Properties.Resources.delete_disable;
        }

        private void EnableSaveButton(bool Enabled)
        {
            pctSave.Enabled = Enabled;
            if (Enabled)
                pctSave.Image = Properties.Resources.save;
            else
                pctSave.Image = Properties.Resources.save_disable;
        }

        private void EnableCancelButton(bool Enabled)
        {
            btnCancel.Enabled = Enabled;
            if (Enabled)
                btnCancel.Image = Properties.Resources.btn_Cancel;
            else
                btnCancel.Image = Properties.Resources.btn_Cancel_disable;
        }

        private void setInsertMode()
        {
            // Insert mode unlocks the fields but leaves their contents and ContractorID alone;
            // pctAdd_Click resets them after calling it.
            EnableControls(true);
            // The grid is disabled while editing, so a double-click cannot load another
            // contractor over unsaved input.
            dvContractors.Enabled = false;
            EnableSaveButton(true);
            EnableAddButton(false);
            EnableDeleteButton(false);
            EnableCancelButton(true);
        }

        private void setUpdateMode()
        {
            EnableControls(true);
            dvContractors.Enabled = false;
            EnableSaveButton(true);
            EnableAddButton(false);
            // Update mode differs from insert mode only in that Delete is enabled, because a saved
            // contractor exists to delete.
            EnableDeleteButton(true);
            EnableCancelButton(true);
        }

        /// <summary>
        /// Idle mode resets ContractorID to zero and clears every field. The grid is usable only
        /// in this mode.
        /// </summary>
        private void setIdleMode()
        {
            ContractorID = 0;
            ClearCotrols();
            EnableControls(false);
            // Re-enabling the grid here is the only way back to picking a contractor by
            // double-click.
            dvContractors.Enabled = true;
            EnableSaveButton(false);
            EnableAddButton(true);
            EnableDeleteButton(false);
            EnableCancelButton(false);
        }

        private void ClearCotrols()
        {
            txtCompany.Text = "";
            txtContactPerson.Text = "";
            txtTypeOfContract.Text = "";
            txtNatureOfWork.Text = "";
            txtAddress.Text = "";
            // The check avoids setting an index on an empty combo, which happens if the category
            // load failed.
            if (cmbCategory.Items.Count > 0)
                cmbCategory.SelectedIndex = 0;
            txtClient.Text = "";
            txtLocation.Text = "";
            txtGrade.Text = "";
            txtContactNo.Text = "";
            txtPFCode.Text = "";
            txtWONo.Text = "";
            txtWOPerson.Text = "";
            txtWCNo.Text = "";
            txtWCPerson.Text = "";
            txtCLNo.Text = "";
            txtCLPerson.Text = "";
            // The pickers go back to today, the same value getDate shows for a missing date.
            dtWOFrom.Value = DateTime.Today;
            dtWOTo.Value = DateTime.Today;
            dtWCFrom.Value = DateTime.Today;
            dtWCTo.Value = DateTime.Today;
            dtCLFrom.Value = DateTime.Today;
            dtCLTo.Value = DateTime.Today;
        }

        private void EnableControls(bool Enable)
        {
            gbContractor.Enabled = Enable;
            gbContract.Enabled = Enable;
        }

        #endregion

        #region ButtonsClick

        private void pctAdd_Click(object sender, EventArgs e)
        {
            setInsertMode();
            // Clearing the fields and zeroing ContractorID here means the next Save inserts a new
            // contractor.
            ClearCotrols();
            ContractorID = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel throws away unsaved input, because idle mode clears every field and forgets
            // the current contractor.
            setIdleMode();
        }

        /// <summary>
        /// The company, its contact person and its category are required (blank text counts as empty).
        /// </summary>
        private bool ValidateParameters()
        {
            // SelectedIndex is -1 when cmbCategory has no selection, so an empty category list
            // always fails the check; "  " in the company box also fails, because it trims to "".
            return txtCompany.Text.Trim() != "" && txtContactPerson.Text.Trim() != "" && cmbCategory.SelectedIndex >= 0;
        }

        private void pctSave_Click(object sender, EventArgs e)
        {
            if (!ValidateParameters())
            {
                MessageBox.Show("Please fill all the mendatory field(s).", "Contractor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Contractors objCont = new Contractors();
            objCont.ContractorID = ContractorID;
            objCont.NameofContractor = txtCompany.Text.Trim();
            // Only the company name is trimmed; every other text field is stored as typed.
            objCont.ContactPerson = txtContactPerson.Text;
            objCont.TypeOfContract = txtTypeOfContract.Text;
            objCont.NatureOfWork = txtNatureOfWork.Text;
            objCont.Address = txtAddress.Text;
            objCont.CategoryID = Convert.ToInt32(cmbCategory.SelectedValue);
            // The saving user's ID comes from the shared StaticVariables.UserID.
            objCont.UserID = StaticVariables.UserID;
            objCont.Client = txtClient.Text;
            objCont.Location = txtLocation.Text;
            objCont.Grade = txtGrade.Text;
            objCont.ContactNo = txtContactNo.Text;
            objCont.PFCode = txtPFCode.Text;
            // The pickers hold a time of day too; only the day is kept.
            objCont.WONo = txtWONo.Text;
            objCont.WOPerson = txtWOPerson.Text;
            objCont.WOFrom = dtWOFrom.Value.Date;
            objCont.WOTo = dtWOTo.Value.Date;
            objCont.WCNo = txtWCNo.Text;
            objCont.WCPerson = txtWCPerson.Text;
            objCont.WCFrom = dtWCFrom.Value.Date;
            objCont.WCTo = dtWCTo.Value.Date;
            objCont.CLNo = txtCLNo.Text;
            objCont.CLPerson = txtCLPerson.Text;
            objCont.CLFrom = dtCLFrom.Value.Date;
            objCont.CLTo = dtCLTo.Value.Date;

            // Zero means the contractor has not been saved yet. Insert writes the new ID back into
            // ContractorID, so a second Save updates that contractor instead of inserting another.
            bool Done;
            if (ContractorID == 0)
                Done = objCont.insert(null, Contractors.eLoadSp.Contractors_Insert, out ContractorID);
            else
                Done = objCont.update(Contractors.eLoadSp.Contractors_Update);

            if (Done)
            {
                MessageBox.Show("Contractor has been Added/Updated successfully.", "Contractor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After a save the panel stays in update mode on this contractor, so Delete
                // becomes available even after an insert. Rebinding the grid then reselects its
                // row by ContractorID.
                setUpdateMode();
                BindDataGrid();
            }
            else
            {
                // On failure the mode and fields stay as they were, so the user can correct the
                // input and save again.
                MessageBox.Show("Error saving Contractor", "Contractor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pctDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete Contractor", "Delete Contractor", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Contractors objCont = new Contractors();
                objCont.ContractorID = ContractorID;
                // The delete uses the ContractorID loaded by a double-click or written back by an
                // insert.
                if (objCont.delete(Contractors.eLoadSp.Contractors_Delete))
                    MessageBox.Show("Contractor has been deleted successfully");
                else
                    MessageBox.Show("Error Deleting Contractor");
                // Idle mode runs whether the delete succeeded or not. Because it zeroes
                // ContractorID first, the rebuilt grid reselects no row.
                setIdleMode();
                BindDataGrid();
            }
        }

        #endregion

        #region Category Colours

        private void cmbColourCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the colour category reloads its stored heading and colours. Any unsaved
            // preview changes for the previous category are lost.
            FillCategoryColours();
        }

        /// <summary>
        /// Shows the chosen category's heading in its colours. A colour never saved shows as
        /// black on white.
        /// </summary>
        private void FillCategoryColours()
        {
            // BindCombos calls this as soon as the colour combo is bound. When no category ID can
            // be read, the heading and preview keep whatever they showed before.
            if (getColourCategoryID() == 0)
                return;
            Contractors objCont = new Contractors();
            objCont.CategoryID = getColourCategoryID();
            DataSet ds = new DataSet();
            if (objCont.load(Contractors.eLoadSp.ContractorCategory_Select_By_CategoryID, ref ds) && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtHeading.Text = Convert.ToString(dr["Heading"]);
                // The second argument is the colour used when the stored value gives none, which
                // gives the black-on-white default.
                lblPreview.BackColor = Common.getColorFromARGBstring(dr["BgColor"], Color.White);
                lblPreview.ForeColor = Common.getColorFromARGBstring(dr["FontColor"], Color.Black);
            }
        }

        /// <summary>
        /// The category chosen for colours, 0 while the combo is empty or still binding.
        /// </summary>
        private int getColourCategoryID()
        {
            object value = cmbColourCategory.SelectedValue;
            // Convert.ToInt32 cannot convert a DataRowView, so that case is mapped to 0 along with
            // null.
            return value == null || value is DataRowView ? 0 : Convert.ToInt32(value);
        }

        private void txtHeading_TextChanged(object sender, EventArgs e)
        {
            // Setting txtHeading.Text in FillCategoryColours also fires this handler, so the
            // preview always shows the loaded heading.
            lblPreview.Text = txtHeading.Text;
        }

        private void btnBgColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the colour already in the preview. Cancel leaves it as it was,
            // and OK changes only the preview; nothing is stored until btnSaveColours_Click.
            colorDialog.Color = lblPreview.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
                lblPreview.BackColor = colorDialog.Color;
        }

        private void btnFontColor_Click(object sender, EventArgs e)
        {
            // The font colour works the same way as the background colour, through the same shared
            // colour dialog.
            colorDialog.Color = lblPreview.ForeColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
                lblPreview.ForeColor = colorDialog.Color;
        }

        /// <summary>
        /// Saves the colours the preview shows, and the heading, for the chosen category.
        /// </summary>
        private void btnSaveColours_Click(object sender, EventArgs e)
        {
            // With no category to read there is nothing to save to, so the click does nothing and
            // shows no message.
            if (getColourCategoryID() == 0)
                return;
            Contractors objCont = new Contractors();
            objCont.CategoryID = getColourCategoryID();
            // The preview colours are turned into strings with getARGBstringFromColor, the
            // counterpart of the getColorFromARGBstring call that reads them back in
            // FillCategoryColours.
            objCont.BgColor = Common.getARGBstringFromColor(lblPreview.BackColor);
            objCont.FontColor = Common.getARGBstringFromColor(lblPreview.ForeColor);
            objCont.Heading = txtHeading.Text;
            if (objCont.update(Contractors.eLoadSp.ContractorCategory_Update))
                MessageBox.Show("Category colours have been saved.", "Category", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                MessageBox.Show("Error saving Category colours", "Category", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}
