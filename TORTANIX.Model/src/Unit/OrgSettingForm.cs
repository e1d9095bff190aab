/*
 * Lets the user choose or create the one local organisation record, edit it, send it to the server
 * and store it locally, and upload attachment files under the session's organisation id. The
 * constructor may first sync organisation data. The Shown event then runs BindData, which loads
 * the lookup lists and the ThisOrganization table, decodes row 0's code, binds the editors to that
 * table and either locks the form or opens the lookup. btnFind_Click and btnNew_Click fill row 0,
 * and btnSave_Click checks the editors, encodes a copy of the table and passes it to RemoteSave
 * before the local save. The handlers share DataSource, its CurrencyManager and
 * SecurityUtil.ClientSession, whose OrganizationId follows row 0's Guid and whose OrganizationCode
 * is taken from the code editor on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using TallaTor.Communication;
using TallaTor.Controls;
using TallaTor.DbComponent;
using TallaTor.Localization;
using TallaTor.Uitity.Util;
using TORTANIX.Access;
using TORTANIX.Model.Data;
using TORTANIX.Model.Sys;
using TORTANIX.Util;

namespace TORTANIX.Model.Unit
{
    /// <summary>
    /// DataSource stays null until BindData runs from the Shown event. btnFind_Click and
    /// btnNew_Click read its rows, so they need the form to have been shown first.
    /// </summary>
    public class OrgSettingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs before InitializeComponent, so the sync happens before any control exists. It is
        /// tried only when the session has an organisation id and ThisOrganization holds that id
        /// with IsAudit 0, the value DataBinding shows as newly submitted. Single quotes in the id
        /// are doubled so they cannot end the SQL literal.
        /// </summary>
        public OrgSettingForm()
        {
            //判断本地单位存在时--自动同步单位
            string orgId = SecurityUtil.ClientSession.OrganizationId;
            if (!string.IsNullOrEmpty(orgId))
            {
                DataTable thisOrg = BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM ThisOrganization where Guid='{0}' and IsAudit=0", orgId.Replace("'", "''")));
                if (thisOrg.Rows.Count != 0)
                {
                    SyncDataForm syncForm = new SyncDataForm();
                    // A false result only shows a message. Construction carries on, and the form
                    // still opens with whatever local data exists.
                    if (!syncForm.SyncData("BaseData","Organization",1,1))
                        MsgBox.Show("同步单位信息失败！", "提示");
                }
            }

            InitializeComponent();
            // FormClosing and Shown are wired inside InitializeComponent, and this is the only
            // handler attached here.
            FormClosed += OrgSettingForm_FormClosed;
        }

        /// <summary>
        /// FormClosing has already run when this fires. OrganizationCode is therefore copied from
        /// the code editor before btnClose_Click may blank OrganizationId.
        /// </summary>
        void OrgSettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Routes every close through btnClose_Click. If no local organisation row exists, that
            // handler clears the session's OrganizationId.
            this.btnClose.PerformClick();

        }

        /// <summary>
        /// Opens the organisation lookup. If a row was picked, row 0 is overwritten with it column
        /// by column, and row 0 is created first when the table is empty. Guid, OrgCode and RegDate
        /// are handled specially, and each other listed column is copied as it is. If nothing was
        /// picked and there is still no row, the work passes to btnNew_Click.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            UnitChooseForm orgChooseForm = new UnitChooseForm();
            // ShowDialog blocks until the lookup closes. The choice is read from SelectRow
            // afterwards, not from the dialog result.
            orgChooseForm.ShowDialog();
            if (orgChooseForm.SelectRow != null)
            {
                DataRow newRow = null;
                // The form works only on row 0. A row is created only when the table is empty, so
                // there is never more than one.
                if (DataSource.Rows.Count < 1)
                {
                    newRow = DataSource.NewRow();
                    newRow["Guid"] = Guid.NewGuid();
                    SecurityUtil.ClientSession.OrganizationId = newRow["Guid"].ToString();
                    DataSource.Rows.Add(newRow);
                }
                else
                {
                    newRow = DataSource.Rows[0];
                }
                // BeginEdit suspends the row's events until EndEdit below, so the copied columns
                // are committed as one edit.
                newRow.BeginEdit();
                // Replaces the generated Guid with the chosen organisation's Guid. The session id
                // is therefore set again after the edit to follow it.
                newRow["Guid"] = orgChooseForm.SelectRow["Guid"];
                // The lookup returns the code Base64-encoded, and the row holds it decoded while
                // the form is open.
                newRow["OrgCode"] = Encoding.Default.GetString(Convert.FromBase64String(orgChooseForm.SelectRow["OrgCode"].ToString()));
                newRow["CName"] = orgChooseForm.SelectRow["CName"];
                newRow["Nature"] = orgChooseForm.SelectRow["Nature"];
                newRow["PID"] = orgChooseForm.SelectRow["PID"];
                newRow["Province"] = orgChooseForm.SelectRow["Province"];
                newRow["CAddress"] = orgChooseForm.SelectRow["CAddress"];
                newRow["ZipCode"] = orgChooseForm.SelectRow["ZipCode"];
                newRow["Tel"] = orgChooseForm.SelectRow["Tel"];
                newRow["Fax"] = orgChooseForm.SelectRow["Fax"];
                newRow["LinkMan"] = orgChooseForm.SelectRow["LinkMan"];
                newRow["Email"] = orgChooseForm.SelectRow["Email"];
                newRow["Http"] = orgChooseForm.SelectRow["Http"];
                newRow["AgencyCode"] = orgChooseForm.SelectRow["AgencyCode"];
                newRow["Bank"] = orgChooseForm.SelectRow["Bank"];
                newRow["BankAccount"] = orgChooseForm.SelectRow["BankAccount"];
                newRow["AccountName"] = orgChooseForm.SelectRow["AccountName"];
                newRow["MPhone"] = orgChooseForm.SelectRow["MPhone"];
                //新增
                newRow["BureauLevelYouth"] = orgChooseForm.SelectRow["BureauLevelYouth"];
                newRow["BureauLevelEmphases"] = orgChooseForm.SelectRow["BureauLevelEmphases"];
                newRow["BureauLevelSurface"] = orgChooseForm.SelectRow["BureauLevelSurface"];
                newRow["BureauLevelWjw"] = orgChooseForm.SelectRow["BureauLevelWjw"];
                newRow["PolicyNumber"] = orgChooseForm.SelectRow["PolicyNumber"];
                newRow["DisplayLevel"] = orgChooseForm.SelectRow["DisplayLevel"];
                newRow["DisplayOrder"] = orgChooseForm.SelectRow["DisplayOrder"];

                // RegisterFlag is copied from the chosen record, whereas btnNew_Click always sets
                // 1.
                newRow["RegisterFlag"] = orgChooseForm.SelectRow["RegisterFlag"];
                // The registration time is always this machine's current time, not the time from
                // the chosen record.
                newRow["RegDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // IsAudit is copied, but teIsAudit's text is set only in DataBinding. The status
                // label therefore keeps its old text until the form is opened again.
                newRow["IsAudit"] = orgChooseForm.SelectRow["IsAudit"];
                newRow["Field8"] = orgChooseForm.SelectRow["Field8"];

                SecurityUtil.ClientSession.OrganizationId = newRow["Guid"].ToString();
                newRow.EndEdit();
            }
            else
            {
                // Cancelling the lookup with no row present starts a new blank unit instead.
                if (DataSource == null || DataSource.Rows.Count < 1)
                {
                    this.btnNew.PerformClick();

                }
            }
            // Disposed only after SelectRow has been read, because every value above comes from
            // the dialog's row.
            orgChooseForm.Dispose();
        }

        /// <summary>
        /// Blanks row 0 for a new unregistered unit, and creates it with a fresh Guid when the
        /// table is empty. An existing row keeps its Guid, and the session id is not touched then.
        /// Columns not listed here, such as the BureauLevel ones, PolicyNumber, DisplayLevel and
        /// DisplayOrder, keep whatever an earlier btnFind_Click put there.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            DataRow newRow = null;
            if (DataSource.Rows.Count < 1)
            {
                newRow = DataSource.NewRow();
                newRow["Guid"] = Guid.NewGuid();
                SecurityUtil.ClientSession.OrganizationId = newRow["Guid"].ToString();
                DataSource.Rows.Add(newRow);
            }
            else
            {
                newRow = DataSource.Rows[0];
            }
            newRow.BeginEdit();
            // "00000000" marks an unregistered new unit. BindData and btnSave_Click test for this
            // exact string.
            newRow["OrgCode"] = "00000000";
            newRow["CName"] = "";
            newRow["Nature"] = "";
            newRow["PID"] = "";
            newRow["Province"] ="";
            newRow["CAddress"] = "";
            newRow["ZipCode"] = "";
            newRow["Tel"] = "";
            newRow["Fax"] = "";
            newRow["LinkMan"] = "";
            newRow["Email"] ="";
            newRow["Http"] = "";
            newRow["AgencyCode"] = "";
            newRow["Bank"] ="";
            newRow["BankAccount"] = "";
            newRow["AccountName"] = "";
            newRow["MPhone"] = "";
            // RegDate is stored as text in a 24-hour pattern, taken from this machine's clock.
            newRow["RegDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // A new unit starts as newly submitted (0), with RegisterFlag 1.
            newRow["IsAudit"] = 0;
            newRow["RegisterFlag"] = 1;
            newRow["Field8"] = "";
            newRow.EndEdit();
        }

        /// <summary>
        /// Checks the required editors in a fixed order and stops at the first empty one, showing
        /// that field's own message. Postal code, fax, website and remark are not checked. It then
        /// asks for confirmation when a registered code is about to be fixed, commits pending
        /// edits, fills in a blank name, and saves an encoded copy remotely and then locally before
        /// closing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            #region 基础信息检查

            // Trim makes a name of only spaces count as missing, and the same holds for each check
            // below.
            if (string.IsNullOrEmpty(this.teOrgName.Text.Trim()))
            {
                MsgBox.Show("请填写单位名称", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.teAgencyCode.Text.Trim()))
            {
                MsgBox.Show("请填写机构代码", "提示");
                return;
            }
            // For the lookups, Text is the displayed name. With no value chosen it shows NullText,
            // which InitializeComponent sets to empty, so the check fails.
            if (string.IsNullOrEmpty(this.lueUnit.Text.Trim()))
            {
                MsgBox.Show("请填写单位性质", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.lueParentUnit.Text.Trim()))
            {
                MsgBox.Show("请填写隶属关系", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.teAddress.Text.Trim()))
            {
                MsgBox.Show("请填写地址", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.teBank.Text.Trim()))
            {
                MsgBox.Show("请填写开户行", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.teBankAccount.Text.Trim()))
            {
                MsgBox.Show("请填写开户账号", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.teAccountName.Text.Trim()))
            {
                MsgBox.Show("请填写开户名称", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.tePhone.Text.Trim()))
            {
                MsgBox.Show("请填写电话", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.teContract.Text.Trim()))
            {
                MsgBox.Show("请填写科研联系人", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.teMPhone.Text.Trim()))
            {
                MsgBox.Show("请填写手机", "提示");
                return;
            }
            if (string.IsNullOrEmpty(this.teEmail.Text.Trim()))
            {
                MsgBox.Show("请填写邮箱", "提示");
                return;
            }
            #endregion
            try
            {
                // This runs after the editor checks. With no row, the editors are bound to an
                // empty table and show nothing, so an empty-field message usually appears first.
                if (DataSource == null || DataSource.Rows.Count < 1)
                {
                    MsgBox.Show("请填写单位信息！", "提示");
                    return;
                }

                // A code other than "00000000" means a registered unit; once saved, BindData
                // disables the code and name fields. The prompt appears only while the name is
                // still editable, so it shows before the first save and not after.
                if (DataSource.Rows[0]["OrgCode"].ToString().Trim() != "00000000" && this.teOrgName.Enabled)
                {
                    DialogResult result = MsgBox.Show("请确定是否正确设置单位？一旦确定后无法再修改本单位的单位代码和单位名称。如果确定\r\n正确，请按“确定”保存本单位设置，否则请按“取消”，返回重新设置。 ", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    // Cancel returns before any edit is committed or saved, so the form stays open
                    // and unchanged.
                    if (result == DialogResult.Cancel) return;
                }

                // Pushes pending edits from the bound editors into row 0. Without this, the checks
                // and the save below would see the values from before the last keystroke.
                CurrencyManager.EndCurrentEdit();
                // The required-field checks read the editors' text, not the row, so the row's name
                // can still be null or blank here. "空" is written so that no empty name is sent.
                if (DataSource.Rows[0]["CName"].Equals(System.DBNull.Value) ||
                    DataSource.Rows[0]["CName"].ToString().Trim() == string.Empty)
                {
                    DataSource.Rows[0].BeginEdit();
                    DataSource.Rows[0]["CName"] = "空";
                    DataSource.Rows[0].EndEdit();
                }

                DataTable saveTable = DataSource.Copy();
                DataRow dr = saveTable.Rows[0];
                dr.BeginEdit();
                // The column is stored as Base64 of the Encoding.Default bytes, and DataBinding
                // decodes it for display. Both saves get the encoded form, from a copy, so the
                // bound row keeps the decoded code (shown, and taken by FormClosing) and a failed
                // save leaves nothing to encode twice. Example: "00000000" becomes "MDAwMDAwMDA=".
                dr["OrgCode"] = Convert.ToBase64String(Encoding.Default.GetBytes(dr["OrgCode"].ToString()));
                dr.EndEdit();
                // The remote save runs first. If it throws, the exception is rethrown and the
                // local save and Close are skipped, so the local record changes only after the
                // server accepted it.
                RemoteSave(saveTable);
                BusinessDbUtil.Save(saveTable);
                Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        // 远程更新
        private void RemoteSave(DataTable table)
        {
            // Builds a SourceAgent request for OrgSource with Action Save. Its PostSet holds one
            // table, a renamed copy of the argument with defaults filled into each row.
            // btnSave_Click passes its already-encoded copy, so the request carries the Base64
            // code. Exceptions from Check, SetDefaultValue or Do are not caught here; they reach
            // btnSave_Click, which then skips the local save.
            SecurityUtil.ClientSession.Check();

            SourceAgent agent = new SourceAgent("OrgSource");
            agent["Action"] = "Save";
            agent.PostSet = new DataSet();
            // Works on a copy, so the defaults filled in for the server do not alter the table
            // that is saved locally next.
            DataTable insertTable = table.Copy();
            if (insertTable != null)
                foreach (DataRow row in insertTable.Rows)
                {
                    row.BeginEdit();
                    TableValueUtil.SetDefaultValue(row);
                    row.EndEdit();
                }
            // The server is sent the table under the name "Organization", while the local table is
            // named "ThisOrganization".
            insertTable.TableName = "Organization";
            agent.PostSet.Tables.Add(insertTable);
            agent.Do();
        }

        /// <summary>
        /// Reads the stored table rather than DataSource, so a row made by btnFind_Click or
        /// btnNew_Click but never saved counts as absent. Example: open the form with no local row,
        /// pick a unit and close without saving. The picked Guid had become OrganizationId, and
        /// this handler blanks it again.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            // Clears the session's organisation id only when no local record exists. The form then
            // closes in both branches.
            DataTable dt = BusinessDbUtil.GetDataTable("SELECT Guid,CName FROM ThisOrganization ");
            if (dt != null && dt.Rows.Count > 0)
                Close();
            else
            {
                if (SecurityUtil.ClientSession != null) SecurityUtil.ClientSession.OrganizationId = "";
                Close();
            }
        }


        /// <summary>
        /// Shown fires only the first time the form is displayed, so BindData, and with it the data
        /// bindings, run once per form.
        /// </summary>
        private void OrgSettingForm_Shown(object sender, EventArgs e)
        {
            // Lets the form paint before BindData runs. BindData may open the lookup dialog when
            // no record exists.
            Application.DoEvents();
            BindData();
        }
        /// <summary>
        /// Loads the two lookup lists and ThisOrganization, binds the editors through DataBinding,
        /// then sets the form's mode from whether a local row exists.
        /// </summary>
        private void BindData()
        {
            // GetOrgNature supplies objects with Name and Value members. Name is shown, and Value
            // goes into the bound Nature column; these match the lookup columns set up in
            // InitializeComponent.
            object[] orgNature = CommonData.GetOrgNature();
            lueUnit.Properties.DisplayMember = "Name";
            lueUnit.Properties.ValueMember = "Value";
            lueUnit.Properties.DataSource = orgNature;
            // Parent choices are the other organisations at DisplayLevel 1, plus every other row
            // whose Pid is the fixed id, whatever its level. The current organisation is excluded,
            // so it cannot be chosen as its own parent.
            DataTable orgTable = BusinessDbUtil.GetDataTable(string.Format("SELECT Guid,CName FROM Organization WHERE Guid<>'{0}' and (DisplayLevel=1 or Pid='6E10ED5F-53F5-4C27-A4AE-4E41406A18D5') ORDER BY Id", (SecurityUtil.ClientSession.OrganizationId ?? "").Replace("'", "''")));
            lueParentUnit.Properties.DisplayMember = "CName";
            lueParentUnit.Properties.ValueMember = "Guid";
            // The parent editor shows CName and stores the chosen Guid in PID.
            lueParentUnit.Properties.DataSource = orgTable;


            // All rows are loaded, but only row 0 is used anywhere in this form. DataSource.Copy
            // in btnSave_Click keeps this table name, so the local save receives a table named
            // ThisOrganization while RemoteSave renames only its own copy.
            DataSource = BusinessDbUtil.GetDataTable("SELECT * FROM ThisOrganization");
            DataSource.TableName = "ThisOrganization";

            // Must run before the check below. DataBinding decodes OrgCode in place, so the
            // comparison with "00000000" is made on plain text and not on its Base64 form.
            DataBinding();
            // One local row means the unit is already set. New and Find are disabled, and code and
            // name stay locked unless the code is still the placeholder.
            if (DataSource.Rows.Count > 0)
            {
                DataRow dr = DataSource.Rows[0];
                if (dr["OrgCode"].ToString() != "00000000")
                {
                    this.teOrgCode.Enabled = false;
                    this.teOrgName.Enabled = false;
                }
                this.btnNew.Enabled = false;
                this.btnFind.Enabled = false;
            }
            else
            {
                // With no local row, the lookup opens at once. If nothing is picked there,
                // btnFind_Click falls back to btnNew_Click, so the form always ends up with one
                // row.
                btnFind.PerformClick();
            }
        }

        /// <summary>
        /// Runs once, from BindData. With a row present, it decodes OrgCode in place and sets the
        /// audit label. It then binds the editors to DataSource whether or not it has rows, and
        /// keeps the table's CurrencyManager for btnSave_Click.
        /// </summary>
        private void DataBinding()
        {
            if (DataSource != null && DataSource.Rows.Count > 0)
            {
                DataRow row = DataSource.Rows[0];
                //在界面上修改单位代码
                row.BeginEdit();
                // Decodes the stored Base64 code into plain text for editing; btnSave_Click
                // encodes a copy for saving. The row is edited directly, so after this step
                // DataSource holds the decoded form.
                row["OrgCode"] = Encoding.Default.GetString(Convert.FromBase64String(row["OrgCode"].ToString()));
                row.EndEdit();

                // Equals compares both boxed type and value, so these labels match only when the
                // column holds Int32 0, 1 or 2. Any other value leaves the status text unchanged.
                if (row["IsAudit"].Equals(0))
                {
                    teIsAudit.Text = "新提交";
                }
                if (row["IsAudit"].Equals(1))
                {
                    teIsAudit.Text = "通过";
                }
                if (row["IsAudit"].Equals(2))
                {
                    teIsAudit.Text = "不通过";
                }
            }
            // Each editor's EditValue follows the current row of DataSource's CurrencyManager.
            // That is row 0 here, since nothing moves the position.
            teOrgCode.DataBindings.Add("EditValue", DataSource, "OrgCode");
            teOrgName.DataBindings.Add("EditValue", DataSource, "CName");
            lueUnit.DataBindings.Add("EditValue", DataSource, "Nature");
            lueParentUnit.DataBindings.Add("EditValue", DataSource, "PID");
            teAddress.DataBindings.Add("EditValue", DataSource, "CAddress");
            teCode.DataBindings.Add("EditValue", DataSource, "ZipCode");
            tePhone.DataBindings.Add("EditValue", DataSource, "Tel");
            teTax.DataBindings.Add("EditValue", DataSource, "Fax");
            teContract.DataBindings.Add("EditValue", DataSource, "LinkMan");
            teEmail.DataBindings.Add("EditValue", DataSource, "Email");
            teHttp.DataBindings.Add("EditValue", DataSource, "Http");
            teAgencyCode.DataBindings.Add("EditValue", DataSource, "AgencyCode");
            teBank.DataBindings.Add("EditValue", DataSource, "Bank");
            teBankAccount.DataBindings.Add("EditValue", DataSource, "BankAccount");
            teAccountName.DataBindings.Add("EditValue", DataSource, "AccountName");
            teMPhone.DataBindings.Add("EditValue", DataSource, "MPhone");
            // meIsPassReason is read-only in InitializeComponent, so Reason is only displayed. The
            // remark editor, by contrast, can change AuditRemarks.
            meRemark.DataBindings.Add("EditValue", DataSource, "AuditRemarks");
            meIsPassReason.DataBindings.Add("EditValue", DataSource, "Reason");


            // Every editor is bound to the same DataSource, so this single manager commits edits
            // for all of them.
            CurrencyManager = teOrgCode.BindingContext[DataSource] as CurrencyManager;
        }

        /// <summary>
        /// Runs on every close, saved or not. The code editor holds the decoded code, for example
        /// "00000000" after btnNew_Click, so the session gets plain text and not the stored Base64.
        /// </summary>
        private void OrgSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the session's organisation code in step with the decoded code shown in the
            // form, even when closing without saving.
            SecurityUtil.ClientSession.OrganizationCode = this.teOrgCode.Text.Trim();
        }

        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.teIsAudit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.meIsPassReason = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.teAccountName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.teMPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.teAgencyCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.teBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.teBank = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.meRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.teHttp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.teContract = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teTax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tePhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lueParentUnit = new TallaTor.Controls.Form.DevLookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lueUnit = new TallaTor.Controls.Form.DevLookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teOrgName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.teOrgCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.uploadAttach = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.orgAttachBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.attachPath = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teIsAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meIsPassReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAgencyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHttp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParentUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrgName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(707, 94);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "填写说明";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(5, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(690, 39);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "        建议您先查找单位是否已经存在，通过查找存在的单位，您可以找出注册的单位信息，\r\n如果是新单位，请点击新单位按钮，系统将单位编号设为“00000000”。";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.teIsAudit);
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Controls.Add(this.meIsPassReason);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.teAccountName);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.teMPhone);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.teAgencyCode);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.teBankAccount);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.teBank);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.meRemark);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.teHttp);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.teEmail);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.teContract);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.teTax);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.tePhone);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.teCode);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.teAddress);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.lueParentUnit);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.lueUnit);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.teOrgName);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.btnNew);
            this.groupControl2.Controls.Add(this.btnFind);
            this.groupControl2.Controls.Add(this.teOrgCode);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Location = new System.Drawing.Point(0, 93);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(707, 428);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "单位信息";
            // 
            // teIsAudit
            // 
            this.teIsAudit.Location = new System.Drawing.Point(109, 383);
            this.teIsAudit.Name = "teIsAudit";
            this.teIsAudit.Properties.ReadOnly = true;
            this.teIsAudit.Size = new System.Drawing.Size(99, 20);
            this.teIsAudit.TabIndex = 42;
            this.teIsAudit.EditValueChanged += new System.EventHandler(this.teIsAudit_EditValueChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(19, 382);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 41;
            this.labelControl21.Text = "审核状态：";
            // 
            // meIsPassReason
            // 
            this.meIsPassReason.Location = new System.Drawing.Point(314, 383);
            this.meIsPassReason.Name = "meIsPassReason";
            this.meIsPassReason.Properties.ReadOnly = true;
            this.meIsPassReason.Size = new System.Drawing.Size(379, 37);
            this.meIsPassReason.TabIndex = 40;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(237, 382);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 39;
            this.labelControl20.Text = "审核说明：";
            // 
            // teAccountName
            // 
            this.teAccountName.Location = new System.Drawing.Point(109, 200);
            this.teAccountName.Name = "teAccountName";
            this.teAccountName.Size = new System.Drawing.Size(267, 20);
            this.teAccountName.TabIndex = 38;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(27, 204);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(55, 14);
            this.labelControl18.TabIndex = 37;
            this.labelControl18.Text = "*开户名：";
            // 
            // teMPhone
            // 
            this.teMPhone.Location = new System.Drawing.Point(493, 262);
            this.teMPhone.Name = "teMPhone";
            this.teMPhone.Size = new System.Drawing.Size(202, 20);
            this.teMPhone.TabIndex = 36;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(439, 265);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(43, 14);
            this.labelControl17.TabIndex = 35;
            this.labelControl17.Text = "*手机：";
            // 
            // teAgencyCode
            // 
            this.teAgencyCode.Location = new System.Drawing.Point(441, 69);
            this.teAgencyCode.Name = "teAgencyCode";
            this.teAgencyCode.Size = new System.Drawing.Size(252, 20);
            this.teAgencyCode.TabIndex = 34;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(360, 70);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(67, 14);
            this.labelControl16.TabIndex = 33;
            this.labelControl16.Text = "*机构代码：";
            // 
            // teBankAccount
            // 
            this.teBankAccount.Location = new System.Drawing.Point(492, 165);
            this.teBankAccount.Name = "teBankAccount";
            this.teBankAccount.Size = new System.Drawing.Size(201, 20);
            this.teBankAccount.TabIndex = 32;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(440, 167);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(43, 14);
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Text = "*账号：";
            // 
            // teBank
            // 
            this.teBank.Location = new System.Drawing.Point(109, 165);
            this.teBank.Name = "teBank";
            this.teBank.Size = new System.Drawing.Size(267, 20);
            this.teBank.TabIndex = 30;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(29, 167);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 14);
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "*开户行：";
            // 
            // meRemark
            // 
            this.meRemark.Location = new System.Drawing.Point(109, 333);
            this.meRemark.Name = "meRemark";
            this.meRemark.Size = new System.Drawing.Size(584, 33);
            this.meRemark.TabIndex = 27;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(47, 336);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "备注：";
            // 
            // teHttp
            // 
            this.teHttp.Location = new System.Drawing.Point(493, 297);
            this.teHttp.Name = "teHttp";
            this.teHttp.Size = new System.Drawing.Size(202, 20);
            this.teHttp.TabIndex = 25;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(417, 300);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "网站地址：";
            // 
            // teEmail
            // 
            this.teEmail.Location = new System.Drawing.Point(109, 300);
            this.teEmail.Name = "teEmail";
            this.teEmail.Size = new System.Drawing.Size(267, 20);
            this.teEmail.TabIndex = 23;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 303);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(67, 14);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "*电子邮件：";
            // 
            // teContract
            // 
            this.teContract.Location = new System.Drawing.Point(109, 263);
            this.teContract.Name = "teContract";
            this.teContract.Size = new System.Drawing.Size(267, 20);
            this.teContract.TabIndex = 21;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(4, 266);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(79, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "*科研联系人：";
            // 
            // teTax
            // 
            this.teTax.Location = new System.Drawing.Point(492, 232);
            this.teTax.Name = "teTax";
            this.teTax.Size = new System.Drawing.Size(202, 20);
            this.teTax.TabIndex = 19;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(417, 235);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "传真号码：";
            // 
            // tePhone
            // 
            this.tePhone.Location = new System.Drawing.Point(109, 232);
            this.tePhone.Name = "tePhone";
            this.tePhone.Size = new System.Drawing.Size(267, 20);
            this.tePhone.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 235);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(67, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "*电话号码：";
            // 
            // teCode
            // 
            this.teCode.Location = new System.Drawing.Point(492, 201);
            this.teCode.Name = "teCode";
            this.teCode.Size = new System.Drawing.Size(202, 20);
            this.teCode.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(417, 204);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "邮政编码：";
            // 
            // teAddress
            // 
            this.teAddress.Location = new System.Drawing.Point(109, 133);
            this.teAddress.Name = "teAddress";
            this.teAddress.Size = new System.Drawing.Size(584, 20);
            this.teAddress.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 136);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "*中文地址：";
            // 
            // lueParentUnit
            // 
            this.lueParentUnit.Location = new System.Drawing.Point(441, 100);
            this.lueParentUnit.Name = "lueParentUnit";
            this.lueParentUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueParentUnit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CName", "CName"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OrgID", "OrgID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueParentUnit.Properties.NullText = "";
            this.lueParentUnit.Properties.ShowFooter = false;
            this.lueParentUnit.Properties.ShowHeader = false;
            this.lueParentUnit.ReadOnly = false;
            this.lueParentUnit.Size = new System.Drawing.Size(252, 20);
            this.lueParentUnit.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(360, 103);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "*隶属关系：";
            // 
            // lueUnit
            // 
            this.lueUnit.Location = new System.Drawing.Point(109, 100);
            this.lueUnit.Name = "lueUnit";
            this.lueUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUnit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueUnit.Properties.NullText = "";
            this.lueUnit.Properties.ShowFooter = false;
            this.lueUnit.Properties.ShowHeader = false;
            this.lueUnit.ReadOnly = false;
            this.lueUnit.Size = new System.Drawing.Size(202, 20);
            this.lueUnit.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "*单位性质：";
            // 
            // teOrgName
            // 
            this.teOrgName.Location = new System.Drawing.Point(109, 68);
            this.teOrgName.Name = "teOrgName";
            this.teOrgName.Size = new System.Drawing.Size(202, 20);
            this.teOrgName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "*单位名称：";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(473, 33);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "新单位";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(385, 33);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // teOrgCode
            // 
            this.teOrgCode.EditValue = "";
            this.teOrgCode.Location = new System.Drawing.Point(109, 36);
            this.teOrgCode.Name = "teOrgCode";
            this.teOrgCode.Properties.ReadOnly = true;
            this.teOrgCode.Size = new System.Drawing.Size(202, 20);
            this.teOrgCode.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "*单位编号：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.uploadAttach);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.orgAttachBrowse);
            this.panelControl1.Controls.Add(this.attachPath);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 521);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(707, 42);
            this.panelControl1.TabIndex = 2;
            // 
            // uploadAttach
            // 
            this.uploadAttach.Location = new System.Drawing.Point(393, 10);
            this.uploadAttach.Name = "uploadAttach";
            this.uploadAttach.Size = new System.Drawing.Size(55, 23);
            this.uploadAttach.TabIndex = 5;
            this.uploadAttach.Text = "上传";
            this.uploadAttach.Click += new System.EventHandler(this.uploadAttach_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(20, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "上传附件：";
            // 
            // orgAttachBrowse
            // 
            this.orgAttachBrowse.Location = new System.Drawing.Point(328, 10);
            this.orgAttachBrowse.Name = "orgAttachBrowse";
            this.orgAttachBrowse.Size = new System.Drawing.Size(58, 23);
            this.orgAttachBrowse.TabIndex = 3;
            this.orgAttachBrowse.Text = "浏览";
            this.orgAttachBrowse.Click += new System.EventHandler(this.orgAttachBrowse_Click);
            // 
            // attachPath
            // 
            this.attachPath.Location = new System.Drawing.Point(109, 10);
            this.attachPath.Name = "attachPath";
            this.attachPath.Size = new System.Drawing.Size(214, 20);
            this.attachPath.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(620, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(520, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // OrgSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 563);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrgSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置本单位";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OrgSettingForm_FormClosing);
            this.Shown += new System.EventHandler(this.OrgSettingForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teIsAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meIsPassReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAgencyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHttp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParentUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrgName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        private TallaTor.Controls.Form.DevLookUpEdit lueUnit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teOrgName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        /// <summary>
        /// Read-only in InitializeComponent, so the code changes only through btnFind_Click or
        /// btnNew_Click. BindData may also disable it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teOrgCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teAddress;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private TallaTor.Controls.Form.DevLookUpEdit lueParentUnit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teHttp;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit teContract;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit teTax;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit tePhone;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teCode;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.MemoEdit meRemark;
        private DevExpress.XtraEditors.TextEdit teMPhone;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit teAgencyCode;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit teBankAccount;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit teBank;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit teAccountName;
        private DevExpress.XtraEditors.LabelControl labelControl18;

        private DevExpress.XtraEditors.SimpleButton orgAttachBrowse;
        /// <summary>
        /// Holds the comma-joined paths from orgAttachBrowse_Click. It is not read-only, so paths
        /// typed in by hand are uploaded too.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit attachPath;
        private DevExpress.XtraEditors.SimpleButton uploadAttach;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.MemoEdit meIsPassReason;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Not bound to data. DataBinding sets its text from IsAudit once.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teIsAudit;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Backing field for DataSource, which stays null until BindData assigns the
        /// ThisOrganization table.
        /// </summary>
        private DataTable dataSource;

        private DataTable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        private CurrencyManager currencyManager;

        /// <summary>
        /// Set by DataBinding and used by btnSave_Click to commit pending edits. It is null before
        /// BindData runs.
        /// </summary>
        private CurrencyManager CurrencyManager
        {
            get { return currencyManager; }
            set { currencyManager = value; }
        }
        private DataTable attachTable;

        private DataTable AttachTable
        {
            get { return attachTable; }
            set { attachTable = value; }
        }
        #region 上传附件
        /// <summary>
        /// Lets the user pick several files. If the dialog is cancelled, attachPath keeps its
        /// earlier text.
        /// </summary>
        private void orgAttachBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Multiselect = true;
            if (open.ShowDialog() == DialogResult.OK)
            {
                // Paths are joined with commas and split on commas in uploadAttach_Click, so a
                // path that contains a comma will not survive the round trip.
                attachPath.Text = string.Join(",", open.FileNames);
            }
        }

        /// <summary>
        /// Uploads each listed file in its own request under the session's organisation id, then
        /// records it in AttachFile. A file is sent under a new Guid name with its original
        /// extension, and its original name travels separately.
        /// </summary>
        private void uploadAttach_Click(object sender, EventArgs e)
        {
            if (attachPath.Text == null || attachPath.Text.Trim().Length == 0)
            {
                TallaTor.Controls.MsgBox.Show("请选择附件！", "提示");
                return;
            }
            // Sets the working directory to the application folder, so relative paths resolve
            // against it. Path.Combine on an absolute path returns that path unchanged.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            SecurityUtil.ClientSession.Check();
            SourceAgent agent = new SourceAgent("UploadDocSource");
            agent["Action"] = "OrgAttachFileUpload";
            // OrgId is set once before the loop. TableName and ProjectId are set again for each
            // file, with the same values each time.
            agent["OrgId"] = SecurityUtil.ClientSession.OrganizationId;
            try
            {

                // Trim applies to the whole text, not to each piece, so spaces next to a comma
                // stay part of a path.
                string[] arrPath = attachPath.Text.Trim().Split(',');
                // Every path is checked before anything is uploaded, so one missing file stops the
                // whole batch with nothing sent.
                foreach (string path in arrPath)
                {
                    // A relative path is resolved against the application folder, which was set as
                    // the working directory above.
                    if (!File.Exists(path))
                    {
                        TallaTor.Controls.MsgBox.Show(String.Format("路径{0}不存在！", path));
                        return;
                    }
                }
                
                foreach (string path in arrPath)
                {
                    //给上传文档数据库设置外键 
                    agent["TableName"] = "Organization";
                    agent["ProjectId"] = SecurityUtil.ClientSession.OrganizationId;
                    // Each file gets its own dictionary, so every request carries exactly one
                    // file.
                    Dictionary<string, byte[]> dicByte = new Dictionary<string, byte[]>();
                    string orgKey = Path.Combine(path);
                    // Takes the text from the last dot. Example: "C:\docs\report.pdf" gives
                    // ".pdf", "report.pdf" as the original name, and "<new guid>.pdf" as the
                    // stored name. A path with no dot throws, and the catch below shows the
                    // message.
                    string extension = path.Substring(path.LastIndexOf("."));
                    // A fresh Guid per file gives each stored name its own value, even when two
                    // files share an original name. The last path segment of this name becomes
                    // FileName and goes into AttachFile.
                    string devKey = Path.Combine("..\\Xml\\Document\\admin", System.Guid.NewGuid().ToString() + extension);//设置上传文件名为Guid
                    // FileShare.ReadWrite lets the file be opened even while another process has
                    // it open for writing.
                    using (FileStream fsReader = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, orgKey), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // The buffer is sized to the whole file. The serialized dictionary that
                        // holds it becomes agent.Bytes below.
                        byte[] bytes = new byte[fsReader.Length];
                        fsReader.Read(bytes, 0, bytes.Length);
                        fsReader.Flush();
                        if (!dicByte.ContainsKey(devKey))
                        {
                            dicByte.Add(devKey, bytes);
                        }
                    }
                    //获取以‘\’隔开的最后一个字符串，即文件名  
                    string orgFileName = path.Substring(path.LastIndexOf("\\") + 1);
                    string docGuid = devKey.Substring(devKey.LastIndexOf("\\") + 1);
                    // MimeType is sent as the extension with its dot, for example ".pdf", and the
                    // same text is written to AttachFile.
                    agent["MimeType"] = extension;
                    agent["OrgFileName"] = orgFileName;
                    agent["FileName"] = docGuid;
                    agent.Bytes = TallaTor.Uitity.Util.ObjectUtil.Serialize(dicByte);
                    // The request for this file is sent before its AttachFile row is written, so a
                    // failed send leaves no row for that file.
                    var file = agent.Do<object>() as Tuple<string, bool>;
                    // One AttachFile row is added per uploaded file and keyed by the organisation
                    // id. If a later file fails, the files already uploaded and recorded stay in
                    // place.
                    var result = BusinessDbUtil.ExecuteScalar(
                        string.Format(@"insert into AttachFile (ModelType,DataId,MimeType,FileName,OrgFileName,Path,IsNew,IsMain,CreateOn,CreateBy) values(12,'{0}','{1}','{2}','{3}','..\Xml\Document\admin',0,0,'{4}',1)",
                                      Convert.ToString(agent["ProjectId"]).Replace("'", "''"), extension.Replace("'", "''"), docGuid.Replace("'", "''"), orgFileName.Replace("'", "''"), DateTime.Now));
                   
                }
                // Reached only when every file was sent and recorded without an exception.
                TallaTor.Controls.MsgBox.Show("上传成功！", "提示");
            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, so the form stays open after a failed
                // upload.
                TallaTor.Controls.MsgBox.Show(ex.Message);
            }
        }
        #endregion

        private void teIsAudit_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
