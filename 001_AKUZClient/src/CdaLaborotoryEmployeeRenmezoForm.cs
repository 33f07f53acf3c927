/*
 * A Windows Forms data form that edits one CDA_LABOROTORY_EMPLOYEE_RENMEZO record: the employee's
 * SNILS, position, address, phone and full name, plus the sending organization's name, address,
 * phone and region. CustomInitControls binds each control to an attribute path of the record and
 * then refreshes. On the first refresh, a record with no post gets the current post from
 * LocalConfiguration, and the post handler runs. That handler fetches worker and organization
 * data, copies it into the record, and then calls the organization handler. The organization
 * handler fills in the address and name text and looks up the region. Both handlers write into the
 * same record, reached through CdaLabEmployee.
 */
#region

using System;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

#endregion

namespace AKUZ.Client
{
    public class CdaLaborotoryEmployeeRenmezoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private Label label2;
        private Label label3;
        private VCLibLinkBox EhrRusUk23amlfl7VcLibLinkBox;
        private GroupBox groupBox1;
        private Label label4;
        private Label label5;
        private DbcTextBox EmployeeAddressDbcTextBox;
        private Label label6;
        private DbcTextBox EmployeePhoneDbcTextBox;
        private Label label7;
        private DbcTextBox FIObcTextBox;
        private GroupBox groupBox2;
        private Label label11;
        private DbcTextBox OrgPhoneDbcTextBox;
        private Label label12;
        private DbcTextBox OrgNameDbcTextBox;
        private Label label9;
        private VCLibLinkBox EhrRusMdr308VcLibLinkBox;
        private Label label8;
        private Label label10;
        private DbcTextBox OrgAddressDbcTextBox;
        private VCLibLinkBox EhrRusJ5PHS5F9RAVcLibLinkBox;
        private VCLibLinkBox EmployeeRegionVcLibLinkBox;
        private AKUZMaskedTextBox SnilsAkuzMaskedTextBox;
        private Label label13;
        /// <summary>
        /// Its OnEdited event is wired to PostVcLibLinkBox_OnEdited, which fills most of the form
        /// from the chosen post.
        /// </summary>
        private PostLinkBox postLinkBox;

        /// <summary>
        /// The bound data object cast to the record type; the cast throws if DataObjectAtPath holds
        /// another type.
        /// </summary>
        private CDA_LABOROTORY_EMPLOYEE_RENMEZO CdaLabEmployee
        {
            get
            {
                return (CDA_LABOROTORY_EMPLOYEE_RENMEZO) DataObjectAtPath;
            }
        }

        public CdaLaborotoryEmployeeRenmezoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its path before Connect. RefreshData comes last so the first-refresh
        /// default post is applied only after every control is bound.
        /// </summary>
        protected override void CustomInitControls()
        {
            postLinkBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.sipPost);
            Connect(postLinkBox);
            SnilsAkuzMaskedTextBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeSnils);
            Connect(SnilsAkuzMaskedTextBox);
            EhrRusUk23amlfl7VcLibLinkBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.sipEhrRusUk23amlfl7);
            Connect(EhrRusUk23amlfl7VcLibLinkBox);
            EmployeeAddressDbcTextBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeAddress);
            Connect(EmployeeAddressDbcTextBox);
            EmployeeRegionVcLibLinkBox.SetDataPath(
                CDA_LABOROTORY_EMPLOYEE_RENMEZO.sipEmployeeEhrRusJ5PHS5F9RA);
            Connect(EmployeeRegionVcLibLinkBox);
            EmployeePhoneDbcTextBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeePhone);
            Connect(EmployeePhoneDbcTextBox);
            FIObcTextBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO);
            Connect(FIObcTextBox);
            OrgAddressDbcTextBox.SetDataPath(
                CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaSendingOrganizationAddress);
            Connect(OrgAddressDbcTextBox);
            OrgNameDbcTextBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaSendingOrganizationName);
            Connect(OrgNameDbcTextBox);
            OrgPhoneDbcTextBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaSendingOrganizationPhone);
            Connect(OrgPhoneDbcTextBox);
            EhrRusMdr308VcLibLinkBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.sipEhrRusMdr308);
            Connect(EhrRusMdr308VcLibLinkBox);
            EhrRusJ5PHS5F9RAVcLibLinkBox.SetDataPath(CDA_LABOROTORY_EMPLOYEE_RENMEZO.sipEhrRusJ5PHS5F9RA);
            Connect(EhrRusJ5PHS5F9RAVcLibLinkBox);

            RefreshData();
        }

        /// <summary>
        /// Limits the default-post step to the first RefreshData call of this form instance.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // The post handler calls RefreshData again while this flag is still true. By then
                // Post is set, so the nested call skips this branch and does not recurse further.
                // If CurrentPost is null, the handler returns at once.
                if (CdaLabEmployee.Post == null)
                {
                    CdaLabEmployee.Post = LocalConfiguration.CurrentPost;
                    PostVcLibLinkBox_OnEdited(null, null);
                }
                firstRefresh = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Runs when the organization link box is edited, and directly from the post handler. With
        /// no organization selected it returns without touching the form.
        /// </summary>
        private void EhrRusMdr308VcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            var tmp2 = CdaLabEmployee.EhrRusMdr308;
            if (tmp2 == null)
                return;
            // The attributes are registered before Fetch so that one fetch loads every field read
            // below.
            tmp2.FetchAttributes.Add(EHR.Entities.EHR_RUS_MDR308.siaareaName);
            tmp2.FetchAttributes.Add(EHR.Entities.EHR_RUS_MDR308.siaprefixArea);
            tmp2.FetchAttributes.Add(EHR.Entities.EHR_RUS_MDR308.siapostIndex);
            tmp2.FetchAttributes.Add(EHR.Entities.EHR_RUS_MDR308.siaaddrRegionName);
            tmp2.FetchAttributes.Add(EHR.Entities.EHR_RUS_MDR308.siaprefixStreet);
            tmp2.FetchAttributes.Add(EHR.Entities.EHR_RUS_MDR308.siastreetName);
            tmp2.FetchAttributes.Add(EHR.Entities.EHR_RUS_MDR308.siahouse);
            tmp2.FetchAttributes.Add(EHR.Entities.EHR_RUS_MDR308.siaNameEHR);
            tmp2.FetchAttributes.Add(EHR.Entities.EHR_RUS_MDR308.siaregionId);
            tmp2.Fetch();
            if (tmp2 != null)
            {
                // The address text is written only when postIndex, prefixStreet, streetName and
                // house are all non-empty; otherwise the existing text stays. Example: with no
                // area, "123456", region "R", "ул", "Mira", "5" gives "123456, R, ул. Mira, д. 5".
                if (!tmp2.postIndex.IsEmpty && !tmp2.prefixStreet.IsEmpty && !tmp2.streetName.IsEmpty && !tmp2.house.IsEmpty)
                {
                    if (tmp2.areaName.IsEmpty)
                    {
                        OrgAddressDbcTextBox.Text = tmp2.postIndex.Value + ", " + tmp2.addrRegionName.Value + ", " +
                                                  tmp2.prefixStreet.Value + ". " + tmp2.streetName.Value + ", д. " +
                                                  tmp2.house.Value;
                    }
                    else
                    {
                        // When an area is present, prefixArea and areaName are used in place of
                        // addrRegionName.
                        OrgAddressDbcTextBox.Text = tmp2.postIndex.Value + ", " + tmp2.prefixArea.Value + ". " +
                                                            tmp2.areaName.Value + ", " + tmp2.prefixStreet.Value + ". " +
                                                            tmp2.streetName.Value + ", д. " + tmp2.house.Value;
                    }
                }

                // Finds region entries whose IdEHR equals regionId; int.Parse throws a
                // FormatException when regionId is empty or not numeric.
                var query2 = new Query("EHR.EHR_RUS_J5PHS5F9RA");
                query2.Criteria.Add(new Criterion(
                                    EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR,
                                    new ConstOperand(int.Parse(tmp2.regionId.Value))));
                // Every match is assigned in turn, so the last row wins; with no rows the record's
                // current region is kept.
                foreach (var b in query2.Run())
                {
                    var tmp3 = (EHR.Entities.EHR_RUS_J5PHS5F9RA)b;
                    CdaLabEmployee.EhrRusJ5PHS5F9RA = tmp3;
                }

                OrgNameDbcTextBox.Text = tmp2.NameEHR.Value;
            }
        }

        /// <summary>
        /// Runs when the post link box is edited and from the first RefreshData call. It ignores
        /// sender and e, so null arguments are fine.
        /// </summary>
        private void PostVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            var tmp = CdaLabEmployee.Post;
            if (tmp != null)
            {
                // These paths reach through the worker and the organization chain, so that the one
                // Fetch(false) call below loads everything read afterwards.
                tmp.FetchAttributes.Add(new Path(
                    new ILexem[]
                    {
                        POST.sipWorker,
                        WORKER.siaSnils
                    }));
                tmp.FetchAttributes.Add(new Path(POST.sipEhrRusUk23amlfl7));
                tmp.FetchAttributes.Add(new Path(
                    new ILexem[]
                    {
                        AKUZ.Entities.POST.sipWorker,
                        AKUZ.Entities.WORKER.siaFIO
                    }));
                tmp.FetchAttributes.Add(new Path(
                    new ILexem[]
                    {
                        RESOURCE.sipDivision,
                        DIVISION.sipBranch,
                        BRANCH.sipLpuMain,
                        LPU_MAIN.sipEhrRusMdr308
                    }));
                tmp.FetchAttributes.Add(new Path(
                    new ILexem[]
                    {
                        RESOURCE.sipDivision,
                        DIVISION.sipBranch,
                        BRANCH.sipLpuMain,
                        LPU_MAIN.sipEhrRusMdr308,
                        EHR.Entities.EHR_RUS_MDR308.siaoid
                    }));
                tmp.Fetch(false);

                // SNILS and the position reference are always overwritten. FIO is copied only when
                // the worker has one, so a name already entered is not cleared by an empty value.
                CdaLabEmployee.EmployeeSnils.Value = tmp.Worker.Snils.Value;
                CdaLabEmployee.EhrRusUk23amlfl7 = tmp.EhrRusUk23amlfl7;
                if (!tmp.Worker.FIO.IsEmpty)
                {
                    CdaLabEmployee.EmployeeFIO.Value = tmp.Worker.FIO.Value;
                }
                if (tmp.Division.Branch.LpuMain.EhrRusMdr308 != null)
                {
                    // Builds the employee ID by joining the organization oid with configuration
                    // numbers. Example: oid "1.2.3", MisNumber 5 and EkzMisNumber 7 give
                    // "1.2.3.100.5.7.70".
                    CdaLabEmployee.EmployeeID.Value = tmp.Division.Branch.LpuMain.EhrRusMdr308.oid.Value + ".100." +
                                                         LocalConfiguration.MisNumber + "." + LocalConfiguration.EkzMisNumber + ".70";
                    CdaLabEmployee.EhrRusMdr308 = tmp.Division.Branch.LpuMain.EhrRusMdr308;
                    // Chains into the organization handler to fill the organization's address,
                    // name and region from the newly set reference.
                    EhrRusMdr308VcLibLinkBox_OnEdited(null, null);
                }
                // Marks the record changed, then refreshes so the controls show the values written
                // straight into the record.
                SetDirty();

                RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed 559x360 form, with equal minimum and maximum sizes. Only the post box
        /// and the organization box get OnEdited handlers here. The SNILS box is created with
        /// Editing false and the mask "999-999-999 99".
        /// </summary>
        private void InitializeComponent()
        {
            label2 = new Label();
            label3 = new Label();
            EhrRusUk23amlfl7VcLibLinkBox = new VCLibLinkBox();
            groupBox1 = new GroupBox();
            EmployeeRegionVcLibLinkBox = new VCLibLinkBox();
            label4 = new Label();
            label5 = new Label();
            EmployeeAddressDbcTextBox = new DbcTextBox();
            label6 = new Label();
            EmployeePhoneDbcTextBox = new DbcTextBox();
            label7 = new Label();
            FIObcTextBox = new DbcTextBox();
            groupBox2 = new GroupBox();
            EhrRusJ5PHS5F9RAVcLibLinkBox = new VCLibLinkBox();
            label11 = new Label();
            OrgPhoneDbcTextBox = new DbcTextBox();
            label12 = new Label();
            OrgNameDbcTextBox = new DbcTextBox();
            label9 = new Label();
            EhrRusMdr308VcLibLinkBox = new VCLibLinkBox();
            label8 = new Label();
            label10 = new Label();
            OrgAddressDbcTextBox = new DbcTextBox();
            SnilsAkuzMaskedTextBox = new AKUZMaskedTextBox();
            label13 = new Label();
            postLinkBox = new PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            //
            // label2
            //
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(3, 31);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(45, 13);
            label2.TabIndex = 2;
            label2.Text = "СНИЛС";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(3, 54);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 13);
            label3.TabIndex = 4;
            label3.Text = "Должность";
            //
            // EhrRusUk23amlfl7VcLibLinkBox
            //
            EhrRusUk23amlfl7VcLibLinkBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            EhrRusUk23amlfl7VcLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusUk23amlfl7VcLibLinkBox.EnteredText = "";
            EhrRusUk23amlfl7VcLibLinkBox.Location = new System.Drawing.Point(276, 54);
            EhrRusUk23amlfl7VcLibLinkBox.Name = "EhrRusUk23amlfl7VcLibLinkBox";
            EhrRusUk23amlfl7VcLibLinkBox.Size = new System.Drawing.Size(280, 20);
            EhrRusUk23amlfl7VcLibLinkBox.TabIndex = 3;
            //
            // groupBox1
            //
            groupBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            groupBox1.Controls.Add(EmployeeRegionVcLibLinkBox);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(EmployeeAddressDbcTextBox);
            groupBox1.Location = new System.Drawing.Point(6, 80);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(550, 71);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "Адрес";
            //
            // EmployeeRegionVcLibLinkBox
            //
            EmployeeRegionVcLibLinkBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            EmployeeRegionVcLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EmployeeRegionVcLibLinkBox.EnteredText = "";
            EmployeeRegionVcLibLinkBox.Location = new System.Drawing.Point(270, 45);
            EmployeeRegionVcLibLinkBox.Name = "EmployeeRegionVcLibLinkBox";
            EmployeeRegionVcLibLinkBox.Size = new System.Drawing.Size(274, 20);
            EmployeeRegionVcLibLinkBox.TabIndex = 1;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(6, 48);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(64, 13);
            label4.TabIndex = 8;
            label4.Text = "Регион РФ";
            //
            // label5
            //
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(6, 22);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(38, 13);
            label5.TabIndex = 7;
            label5.Text = "Адрес";
            //
            // EmployeeAddressDbcTextBox
            //
            EmployeeAddressDbcTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            EmployeeAddressDbcTextBox.Location = new System.Drawing.Point(270, 19);
            EmployeeAddressDbcTextBox.Name = "EmployeeAddressDbcTextBox";
            EmployeeAddressDbcTextBox.Size = new System.Drawing.Size(274, 20);
            EmployeeAddressDbcTextBox.TabIndex = 0;
            //
            // label6
            //
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(3, 160);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(93, 13);
            label6.TabIndex = 9;
            label6.Text = "Номер телефона";
            //
            // EmployeePhoneDbcTextBox
            //
            EmployeePhoneDbcTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            EmployeePhoneDbcTextBox.Location = new System.Drawing.Point(276, 157);
            EmployeePhoneDbcTextBox.Name = "EmployeePhoneDbcTextBox";
            EmployeePhoneDbcTextBox.Size = new System.Drawing.Size(280, 20);
            EmployeePhoneDbcTextBox.TabIndex = 4;
            //
            // label7
            //
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Location = new System.Drawing.Point(3, 186);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 13);
            label7.TabIndex = 11;
            label7.Text = "ФИО";
            //
            // FIObcTextBox
            //
            FIObcTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            FIObcTextBox.Location = new System.Drawing.Point(276, 183);
            FIObcTextBox.Name = "FIObcTextBox";
            FIObcTextBox.Size = new System.Drawing.Size(280, 20);
            FIObcTextBox.TabIndex = 5;
            //
            // groupBox2
            //
            groupBox2.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            groupBox2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            groupBox2.Controls.Add(EhrRusJ5PHS5F9RAVcLibLinkBox);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(OrgPhoneDbcTextBox);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(OrgNameDbcTextBox);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(EhrRusMdr308VcLibLinkBox);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(OrgAddressDbcTextBox);
            groupBox2.Location = new System.Drawing.Point(6, 209);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(550, 147);
            groupBox2.TabIndex = 6;
            groupBox2.TabStop = false;
            groupBox2.Text = "Направившее учреждение";
            //
            // EhrRusJ5PHS5F9RAVcLibLinkBox
            //
            EhrRusJ5PHS5F9RAVcLibLinkBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            EhrRusJ5PHS5F9RAVcLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusJ5PHS5F9RAVcLibLinkBox.EnteredText = "";
            EhrRusJ5PHS5F9RAVcLibLinkBox.Location = new System.Drawing.Point(270, 123);
            EhrRusJ5PHS5F9RAVcLibLinkBox.Name = "EhrRusJ5PHS5F9RAVcLibLinkBox";
            EhrRusJ5PHS5F9RAVcLibLinkBox.Size = new System.Drawing.Size(271, 20);
            EhrRusJ5PHS5F9RAVcLibLinkBox.TabIndex = 4;
            //
            // label11
            //
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Location = new System.Drawing.Point(6, 74);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(52, 13);
            label11.TabIndex = 18;
            label11.Text = "Телефон";
            //
            // OrgPhoneDbcTextBox
            //
            OrgPhoneDbcTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            OrgPhoneDbcTextBox.Location = new System.Drawing.Point(270, 71);
            OrgPhoneDbcTextBox.Name = "OrgPhoneDbcTextBox";
            OrgPhoneDbcTextBox.Size = new System.Drawing.Size(274, 20);
            OrgPhoneDbcTextBox.TabIndex = 2;
            //
            // label12
            //
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Location = new System.Drawing.Point(6, 48);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(83, 13);
            label12.TabIndex = 16;
            label12.Text = "Наименование";
            //
            // OrgNameDbcTextBox
            //
            OrgNameDbcTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            OrgNameDbcTextBox.Location = new System.Drawing.Point(270, 45);
            OrgNameDbcTextBox.Name = "OrgNameDbcTextBox";
            OrgNameDbcTextBox.Size = new System.Drawing.Size(274, 20);
            OrgNameDbcTextBox.TabIndex = 1;
            //
            // label9
            //
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Location = new System.Drawing.Point(6, 126);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(64, 13);
            label9.TabIndex = 11;
            label9.Text = "Регион РФ";
            //
            // EhrRusMdr308VcLibLinkBox
            //
            EhrRusMdr308VcLibLinkBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            EhrRusMdr308VcLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusMdr308VcLibLinkBox.EnteredText = "";
            EhrRusMdr308VcLibLinkBox.Location = new System.Drawing.Point(270, 19);
            EhrRusMdr308VcLibLinkBox.Name = "EhrRusMdr308VcLibLinkBox";
            EhrRusMdr308VcLibLinkBox.Size = new System.Drawing.Size(274, 20);
            EhrRusMdr308VcLibLinkBox.TabIndex = 0;
            EhrRusMdr308VcLibLinkBox.OnEdited += new EventHandler(EhrRusMdr308VcLibLinkBox_OnEdited);
            //
            // label8
            //
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Location = new System.Drawing.Point(6, 19);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(144, 13);
            label8.TabIndex = 14;
            label8.Text = "Медицинская организация";
            //
            // label10
            //
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Location = new System.Drawing.Point(6, 100);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(38, 13);
            label10.TabIndex = 9;
            label10.Text = "Адрес";
            //
            // OrgAddressDbcTextBox
            //
            OrgAddressDbcTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            OrgAddressDbcTextBox.Location = new System.Drawing.Point(270, 97);
            OrgAddressDbcTextBox.Name = "OrgAddressDbcTextBox";
            OrgAddressDbcTextBox.Size = new System.Drawing.Size(274, 20);
            OrgAddressDbcTextBox.TabIndex = 3;
            //
            // SnilsAkuzMaskedTextBox
            //
            SnilsAkuzMaskedTextBox.Editing = false;
            SnilsAkuzMaskedTextBox.Location = new System.Drawing.Point(276, 28);
            SnilsAkuzMaskedTextBox.Mask = "999-999-999 99";
            SnilsAkuzMaskedTextBox.Name = "SnilsAkuzMaskedTextBox";
            SnilsAkuzMaskedTextBox.Size = new System.Drawing.Size(84, 20);
            SnilsAkuzMaskedTextBox.TabIndex = 1;
            //
            // label13
            //
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Location = new System.Drawing.Point(3, 2);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(60, 13);
            label13.TabIndex = 16;
            label13.Text = "Сотрудник";
            //
            // postLinkBox
            //
            postLinkBox.BorderStyle = BorderStyle.Fixed3D;
            postLinkBox.EnteredText = "";
            postLinkBox.Location = new System.Drawing.Point(276, 2);
            postLinkBox.Name = "postLinkBox";
            postLinkBox.Size = new System.Drawing.Size(280, 20);
            postLinkBox.TabIndex = 0;
            postLinkBox.OnEdited += new EventHandler(PostVcLibLinkBox_OnEdited);
            //
            // CdaLaborotoryEmployeeRenmezoForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(postLinkBox);
            Controls.Add(label13);
            Controls.Add(SnilsAkuzMaskedTextBox);
            Controls.Add(groupBox2);
            Controls.Add(label7);
            Controls.Add(FIObcTextBox);
            Controls.Add(label6);
            Controls.Add(groupBox1);
            Controls.Add(EmployeePhoneDbcTextBox);
            Controls.Add(EhrRusUk23amlfl7VcLibLinkBox);
            Controls.Add(label3);
            Controls.Add(label2);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(559, 360);
            MinimumSize = new System.Drawing.Size(559, 360);
            Name = "CdaLaborotoryEmployeeRenmezoForm";
            Size = new System.Drawing.Size(559, 360);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
