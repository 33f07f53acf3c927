/*
 * Shows a vertical list of workspace launch buttons and starts the matching workspace when one is
 * clicked. The constructor builds the designer layout and tags every button except KDLbutton with
 * a ProcessCommand. Each command is built from a caption, a workspace name and that button's
 * colour. AddPanes then reveals only the buttons whose HospitalARMSClientModule flag is set. On
 * the first paint, OnPaint takes every still-hidden button out of the split container's upper
 * panel, so visibility must be settled before the pane is first drawn. All buttons share one click
 * handler, which reads the command from the clicked button's Tag, runs it and passes any exception
 * to ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using System.Drawing;

namespace AKUZ.Client
{
    public class OperationBlockPane : UserControl
    {
        /// <summary>
        /// True until the first OnPaint has removed the hidden buttons. It is never set back, so
        /// that removal happens once per pane instance.
        /// </summary>
        private bool firstClear = true;

        /// <summary>
        /// Order matters here. InitializeComponent must run first, because every Tag line reads a
        /// button and its BackColor created there. AddPanes must run before the first paint,
        /// because OnPaint then removes whatever is still hidden.
        /// </summary>
        public OperationBlockPane()
        {
            this.InitializeComponent();
            // Setting Color.Empty drops any colour of the pane's own, so its BackColor falls back
            // to the parent's.
            this.BackColor = Color.Empty;
            // The third argument is the button's designer BackColor. The caption given first is
            // separate from the button's Text and does not always match it. For example,
            // StatisticsButton displays a different Text from the caption its command receives.
            this.PDObutton.Tag = new ProcessCommand("АРМ ПДО", "ReceptionWorkSpace", this.PDObutton.BackColor);
            this.PhysiotherapistButton.Tag =
                new ProcessCommand("АРМ ФТО", "PhysiotherapistWorkSpace", this.PhysiotherapistButton.BackColor);
            this.Nursebutton.Tag = new ProcessCommand("АРМ сестринский пост", "DivisionNurseWorkSpace",
                this.Nursebutton.BackColor);
            this.Doctorbutton.Tag = new ProcessCommand("АРМ врача отделения", "DivisionDoctorWorkSpace",
                this.Doctorbutton.BackColor);
            this.Consultantbutton.Tag = new ProcessCommand("АРМ врача консультанта", "ConsultantWorkSpace",
                this.Consultantbutton.BackColor);
            this.ZavOperBlockbutton.Tag = new ProcessCommand("АРМ зав.опер.блоком", "OperationBlockHeaderWorkSpace",
                this.ZavOperBlockbutton.BackColor);
            this.Anestesiabutton.Tag = new ProcessCommand("АРМ врача Анестезиолога V2", "AnesthetistWorkSpace",
                this.Anestesiabutton.BackColor);
            this.Blockbutton.Tag = new ProcessCommand("АРМ менеджера операционной", "OperationRoomManagerWorkSpace",
                this.Blockbutton.BackColor);
            this.DivisionHeaderbutton.Tag = new ProcessCommand("АРМ заведующего отделением", "DivisionHeaderWorkSpace",
                this.DivisionHeaderbutton.BackColor);
            this.NurseHeaderbutton.Tag = new ProcessCommand("АРМ старшая сестра отделения", "DivisionNurseHeaderWorkSpace",
                this.NurseHeaderbutton.BackColor);
            this.Diagnostickbutton.Tag = new ProcessCommand("АРМ врача диагностического отделения", "DiagnostiskWorkSpace",
                this.Diagnostickbutton.BackColor);
            this.DutyDoctorbutton.Tag = new ProcessCommand("АРМ дежурного врача отделения", "DutyDoctorWorkSpace",
             this.DutyDoctorbutton.BackColor);
            this.PoliclinicWorkSpacebutton.Tag = new ProcessCommand("АРМ врача консультативной поликлиники", "СonsultativPoliclinicWorkSpace",
             this.PoliclinicWorkSpacebutton.BackColor);
            this.NursePoliclinicWorkSpacebutton.Tag = new ProcessCommand("АРМ медсестры консультативной поликлиники", "NurseСonsultativPoliclinicWorkSpace",
            this.NursePoliclinicWorkSpacebutton.BackColor);
            this.DoctorExpertWorkSpacebutton.Tag = new ProcessCommand("АРМ врача эксперта", "DoctorExpertWorkSpace",
               this.DoctorExpertWorkSpacebutton.BackColor);
            this.TableOfInquinieButton.Tag = new ProcessCommand("АРМ стол справок", "TableOfInquinieWorkSpace",
              this.TableOfInquinieButton.BackColor);
            this.DoctorReanimationButton.Tag = new ProcessCommand("АРМ врача реаниматолога", "DoctorReanimationWorkSpace",
               this.DoctorReanimationButton.BackColor);
            this.NurseReanimationButton.Tag = new ProcessCommand("АРМ сестринский пост реанимации", "NurseReanimationWorkSpace",
             this.NurseReanimationButton.BackColor);
            this.MokButton.Tag = new ProcessCommand("АРМ МОК", "MokWorkSpace",
              this.MokButton.BackColor);
            this.StatisticsButton.Tag = new ProcessCommand("АРМ Статистика", "StatisticsWorkSpace",
                this.StatisticsButton.BackColor);
            this.AddPanes();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The guard lets the pruning run on the first paint only; every later paint goes
            // straight to base.OnPaint.
            if(this.firstClear)
            {
                // Hidden buttons are gathered first and removed in a second loop, so
                // Panel1.Controls is not changed while it is being enumerated.
                var buttonsToDispose = new List<Control>();
                foreach(var control in this.splitContainer1.Panel1.Controls)
                {
                    // Only Button controls are tested. A button that AddPanes left hidden, because
                    // its flag is off or because it has no flag, is taken out of Panel1 for the
                    // rest of the pane's life.
                    if(control is Button && ((Button)control).Visible == false)
                    {
                        buttonsToDispose.Add((Control)control);
                    }
                }
                foreach(var control in buttonsToDispose)
                {
                    this.splitContainer1.Panel1.Controls.Remove(control);
                }
                this.firstClear = false;
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// This method only switches buttons on and never off, so a false flag leaves the
        /// designer's Visible = false in place. Each flag is read when the method is called. A call
        /// made after the first paint cannot bring back a button that OnPaint has already removed
        /// from Panel1.
        /// </summary>
        public void AddPanes()
        {
            if (HospitalARMSClientModule.ArmPdoEnable)
                this.PDObutton.Visible = true;
            if (HospitalARMSClientModule.ArmNurseEnable)
                this.Nursebutton.Visible = true;
            if (HospitalARMSClientModule.ArmDoctorEnable)
                this.Doctorbutton.Visible = true;
            if (HospitalARMSClientModule.ArmConsultantEnable)
                this.Consultantbutton.Visible = true;
            if (HospitalARMSClientModule.ArmOperBlockHeaderEnable)
                this.ZavOperBlockbutton.Visible = true;
            if (HospitalARMSClientModule.ArmAnestesistEnable)
                this.Anestesiabutton.Visible = true;
            if (HospitalARMSClientModule.ArmOperRoomManagerEnable)
                this.Blockbutton.Visible = true;
            if (HospitalARMSClientModule.ArmDoctorHeaderEnable)
                this.DivisionHeaderbutton.Visible = true;
            if (HospitalARMSClientModule.ArmNurseHeaderEnable)
                this.NurseHeaderbutton.Visible = true;
            if (HospitalARMSClientModule.ArmDiagnostiskWorkEnable)
                this.Diagnostickbutton.Visible = true;
            if (HospitalARMSClientModule.ArmDutyDoctorWorkSpaceEnable)
                this.DutyDoctorbutton.Visible = true;
            if (HospitalARMSClientModule.ArmPoliclinicWorkSpaceEnable)
                this.PoliclinicWorkSpacebutton.Visible = true;
            if (HospitalARMSClientModule.ArmNursePoliclinicWorkSpaceEnable)
                this.NursePoliclinicWorkSpacebutton.Visible = true;
            if (HospitalARMSClientModule.ArmDoctorExpertWorkSpaceEnable)
                this.DoctorExpertWorkSpacebutton.Visible = true;
            if (HospitalARMSClientModule.ArmTableOfInquinieWorkSpaceEnable)
                this.TableOfInquinieButton.Visible = true;
            if (HospitalARMSClientModule.ArmDoctorReanimationWorkSpaceEnable)
                this.DoctorReanimationButton.Visible = true;
            if (HospitalARMSClientModule.ArmNurseReanimationWorkSpaceEnable)
                this.NurseReanimationButton.Visible = true;
            if (HospitalARMSClientModule.ArmStatisticsWorkSpaceEnable)
                this.StatisticsButton.Visible = true;
            if (HospitalARMSClientModule.ArmPhysiotherapistWorkSpaceEnable)
                this.PhysiotherapistButton.Visible = true;
            if (HospitalARMSClientModule.ArmMokEnable)
                this.MokButton.Visible = true;

        }

        public void AddCommand(Command command, TreeNodeCollection nodes)
        {
        }

        public void RefreshCommand(RootCommand command)
        {
        }
        public void Clear()
        {
        }

        private void Folders_DoubleClick(object sender, EventArgs e)
        {
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PDObutton = new System.Windows.Forms.Button();
            this.Nursebutton = new System.Windows.Forms.Button();
            this.Doctorbutton = new System.Windows.Forms.Button();
            this.Consultantbutton = new System.Windows.Forms.Button();
            this.ZavOperBlockbutton = new System.Windows.Forms.Button();
            this.Anestesiabutton = new System.Windows.Forms.Button();
            this.Blockbutton = new System.Windows.Forms.Button();
            this.DivisionHeaderbutton = new System.Windows.Forms.Button();
            this.NurseHeaderbutton = new System.Windows.Forms.Button();
            this.Diagnostickbutton = new System.Windows.Forms.Button();
            this.DutyDoctorbutton = new System.Windows.Forms.Button();
            this.KDLbutton = new System.Windows.Forms.Button();
            this.PoliclinicWorkSpacebutton = new System.Windows.Forms.Button();
            this.NursePoliclinicWorkSpacebutton = new System.Windows.Forms.Button();
            this.DoctorExpertWorkSpacebutton = new System.Windows.Forms.Button();
            this.TableOfInquinieButton = new System.Windows.Forms.Button();
            this.DoctorReanimationButton = new System.Windows.Forms.Button();
            this.NurseReanimationButton = new System.Windows.Forms.Button();
            this.MokButton = new System.Windows.Forms.Button();
            this.StatisticsButton = new System.Windows.Forms.Button();
            this.PhysiotherapistButton = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PDObutton
            // 
            this.PDObutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(191)))));
            this.PDObutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.PDObutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PDObutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.PDObutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.PDObutton.Location = new System.Drawing.Point(0, 360);
            this.PDObutton.Name = "PDObutton";
            this.PDObutton.Size = new System.Drawing.Size(361, 40);
            this.PDObutton.TabIndex = 0;
            this.PDObutton.Text = "АРМ ПДО";
            this.PDObutton.UseVisualStyleBackColor = false;
            this.PDObutton.Visible = false;
            this.PDObutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // Nursebutton
            // 
            this.Nursebutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Nursebutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.Nursebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nursebutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Nursebutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.Nursebutton.Location = new System.Drawing.Point(0, 280);
            this.Nursebutton.Name = "Nursebutton";
            this.Nursebutton.Size = new System.Drawing.Size(361, 40);
            this.Nursebutton.TabIndex = 1;
            this.Nursebutton.Text = "АРМ сестринский пост";
            this.Nursebutton.UseVisualStyleBackColor = false;
            this.Nursebutton.Visible = false;
            this.Nursebutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // Doctorbutton
            // 
            this.Doctorbutton.BackColor = System.Drawing.Color.Beige;
            this.Doctorbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.Doctorbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Doctorbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Doctorbutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.Doctorbutton.Location = new System.Drawing.Point(0, 200);
            this.Doctorbutton.Name = "Doctorbutton";
            this.Doctorbutton.Size = new System.Drawing.Size(361, 40);
            this.Doctorbutton.TabIndex = 2;
            this.Doctorbutton.Text = "АРМ врача отделения";
            this.Doctorbutton.UseVisualStyleBackColor = false;
            this.Doctorbutton.Visible = false;
            this.Doctorbutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // Consultantbutton
            // 
            this.Consultantbutton.BackColor = System.Drawing.Color.LavenderBlush;
            this.Consultantbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.Consultantbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Consultantbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Consultantbutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.Consultantbutton.Location = new System.Drawing.Point(0, 120);
            this.Consultantbutton.Name = "Consultantbutton";
            this.Consultantbutton.Size = new System.Drawing.Size(361, 40);
            this.Consultantbutton.TabIndex = 3;
            this.Consultantbutton.Text = "АРМ врача-консультанта";
            this.Consultantbutton.UseVisualStyleBackColor = false;
            this.Consultantbutton.Visible = false;
            this.Consultantbutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // ZavOperBlockbutton
            // 
            this.ZavOperBlockbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.ZavOperBlockbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ZavOperBlockbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ZavOperBlockbutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.ZavOperBlockbutton.Location = new System.Drawing.Point(0, 40);
            this.ZavOperBlockbutton.Name = "ZavOperBlockbutton";
            this.ZavOperBlockbutton.Size = new System.Drawing.Size(361, 40);
            this.ZavOperBlockbutton.TabIndex = 4;
            this.ZavOperBlockbutton.Text = "АРМ заведующего опер.блоком";
            this.ZavOperBlockbutton.UseVisualStyleBackColor = true;
            this.ZavOperBlockbutton.Visible = false;
            this.ZavOperBlockbutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // Anestesiabutton
            // 
            this.Anestesiabutton.BackColor = System.Drawing.Color.PaleTurquoise;
            this.Anestesiabutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.Anestesiabutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Anestesiabutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Anestesiabutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.Anestesiabutton.Location = new System.Drawing.Point(0, 80);
            this.Anestesiabutton.Name = "Anestesiabutton";
            this.Anestesiabutton.Size = new System.Drawing.Size(361, 40);
            this.Anestesiabutton.TabIndex = 5;
            this.Anestesiabutton.Text = "АРМ врача анестезиолога";
            this.Anestesiabutton.UseVisualStyleBackColor = false;
            this.Anestesiabutton.Visible = false;
            this.Anestesiabutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // Blockbutton
            // 
            this.Blockbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.Blockbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Blockbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Blockbutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.Blockbutton.Location = new System.Drawing.Point(0, 160);
            this.Blockbutton.Name = "Blockbutton";
            this.Blockbutton.Size = new System.Drawing.Size(361, 40);
            this.Blockbutton.TabIndex = 6;
            this.Blockbutton.Text = "АРМ менеджер  операционной";
            this.Blockbutton.UseVisualStyleBackColor = true;
            this.Blockbutton.Visible = false;
            this.Blockbutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // DivisionHeaderbutton
            // 
            this.DivisionHeaderbutton.BackColor = System.Drawing.Color.Bisque;
            this.DivisionHeaderbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.DivisionHeaderbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DivisionHeaderbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DivisionHeaderbutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.DivisionHeaderbutton.Location = new System.Drawing.Point(0, 240);
            this.DivisionHeaderbutton.Name = "DivisionHeaderbutton";
            this.DivisionHeaderbutton.Size = new System.Drawing.Size(361, 40);
            this.DivisionHeaderbutton.TabIndex = 7;
            this.DivisionHeaderbutton.Text = "АРМ заведующего отделением";
            this.DivisionHeaderbutton.UseVisualStyleBackColor = false;
            this.DivisionHeaderbutton.Visible = false;
            this.DivisionHeaderbutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // NurseHeaderbutton
            // 
            this.NurseHeaderbutton.BackColor = System.Drawing.Color.Lavender;
            this.NurseHeaderbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.NurseHeaderbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NurseHeaderbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.NurseHeaderbutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.NurseHeaderbutton.Location = new System.Drawing.Point(0, 320);
            this.NurseHeaderbutton.Name = "NurseHeaderbutton";
            this.NurseHeaderbutton.Size = new System.Drawing.Size(361, 40);
            this.NurseHeaderbutton.TabIndex = 8;
            this.NurseHeaderbutton.Text = "АРМ старшая сестра отделения";
            this.NurseHeaderbutton.UseVisualStyleBackColor = false;
            this.NurseHeaderbutton.Visible = false;
            this.NurseHeaderbutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(1, 1);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.StatisticsButton);
            this.splitContainer1.Panel1.Controls.Add(this.PhysiotherapistButton);
            this.splitContainer1.Panel1.Controls.Add(this.MokButton);
            this.splitContainer1.Panel1.Controls.Add(this.NurseReanimationButton);
            this.splitContainer1.Panel1.Controls.Add(this.DoctorReanimationButton);
            this.splitContainer1.Panel1.Controls.Add(this.TableOfInquinieButton);
            this.splitContainer1.Panel1.Controls.Add(this.NursePoliclinicWorkSpacebutton);
            this.splitContainer1.Panel1.Controls.Add(this.PoliclinicWorkSpacebutton);
            this.splitContainer1.Panel1.Controls.Add(this.DutyDoctorbutton);
            this.splitContainer1.Panel1.Controls.Add(this.KDLbutton);
            this.splitContainer1.Panel1.Controls.Add(this.Diagnostickbutton);
            this.splitContainer1.Panel1.Controls.Add(this.PDObutton);
            this.splitContainer1.Panel1.Controls.Add(this.NurseHeaderbutton);
            this.splitContainer1.Panel1.Controls.Add(this.Nursebutton);
            this.splitContainer1.Panel1.Controls.Add(this.DivisionHeaderbutton);
            this.splitContainer1.Panel1.Controls.Add(this.Doctorbutton);
            this.splitContainer1.Panel1.Controls.Add(this.Blockbutton);
            this.splitContainer1.Panel1.Controls.Add(this.Consultantbutton);
            this.splitContainer1.Panel1.Controls.Add(this.Anestesiabutton);
            this.splitContainer1.Panel1.Controls.Add(this.ZavOperBlockbutton);
            this.splitContainer1.Panel1.Controls.Add(this.DoctorExpertWorkSpacebutton);
            this.splitContainer1.Size = new System.Drawing.Size(361, 778);
            this.splitContainer1.SplitterDistance = 748;
            this.splitContainer1.TabIndex = 9;
            // 
            // StatisticsButton
            // 
            this.StatisticsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(238)))));
            this.StatisticsButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.StatisticsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StatisticsButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.StatisticsButton.ForeColor = System.Drawing.Color.MediumBlue;
            this.StatisticsButton.Location = new System.Drawing.Point(0, 782);
            this.StatisticsButton.Name = "StatisticsButton";
            this.StatisticsButton.Size = new System.Drawing.Size(361, 38);
            this.StatisticsButton.TabIndex = 18;
            this.StatisticsButton.Text = "АРМ Администратора МИС";
            this.StatisticsButton.UseVisualStyleBackColor = false;
            this.StatisticsButton.Visible = false;
            this.StatisticsButton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // PhysiotherapistButton
            // 
            this.PhysiotherapistButton.BackColor = System.Drawing.Color.Honeydew;
            this.PhysiotherapistButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.PhysiotherapistButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PhysiotherapistButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.PhysiotherapistButton.ForeColor = System.Drawing.Color.Blue;
            this.PhysiotherapistButton.Location = new System.Drawing.Point(0, 744);
            this.PhysiotherapistButton.Name = "PhysiotherapistButton";
            this.PhysiotherapistButton.Size = new System.Drawing.Size(361, 38);
            this.PhysiotherapistButton.TabIndex = 17;
            this.PhysiotherapistButton.Text = "АРМ ФТО";
            this.PhysiotherapistButton.UseVisualStyleBackColor = false;
            this.PhysiotherapistButton.Visible = false;
            this.PhysiotherapistButton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // MokButton
            // 
            this.MokButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(249)))));
            this.MokButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.MokButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MokButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.MokButton.ForeColor = System.Drawing.Color.Blue;
            this.MokButton.Location = new System.Drawing.Point(0, 706);
            this.MokButton.Name = "MokButton";
            this.MokButton.Size = new System.Drawing.Size(361, 38);
            this.MokButton.TabIndex = 17;
            this.MokButton.Text = "АРМ МОК";
            this.MokButton.UseVisualStyleBackColor = false;
            this.MokButton.Visible = false;
            this.MokButton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // NurseReanimationButton
            // 
            this.NurseReanimationButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.NurseReanimationButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.NurseReanimationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NurseReanimationButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.NurseReanimationButton.ForeColor = System.Drawing.Color.MediumBlue;
            this.NurseReanimationButton.Location = new System.Drawing.Point(0, 668);
            this.NurseReanimationButton.Name = "NurseReanimationButton";
            this.NurseReanimationButton.Size = new System.Drawing.Size(361, 38);
            this.NurseReanimationButton.TabIndex = 16;
            this.NurseReanimationButton.Text = "АРМ сестринский пост реанимации";
            this.NurseReanimationButton.UseVisualStyleBackColor = false;
            this.NurseReanimationButton.Visible = false;
            this.NurseReanimationButton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // DoctorReanimationButton
            // 
            this.DoctorReanimationButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(249)))));
            this.DoctorReanimationButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.DoctorReanimationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DoctorReanimationButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DoctorReanimationButton.ForeColor = System.Drawing.Color.MediumBlue;
            this.DoctorReanimationButton.Location = new System.Drawing.Point(0, 630);
            this.DoctorReanimationButton.Name = "DoctorReanimationButton";
            this.DoctorReanimationButton.Size = new System.Drawing.Size(361, 38);
            this.DoctorReanimationButton.TabIndex = 16;
            this.DoctorReanimationButton.Text = "АРМ врача реаниматолога";
            this.DoctorReanimationButton.UseVisualStyleBackColor = false;
            this.DoctorReanimationButton.Visible = false;
            this.DoctorReanimationButton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // TableOfInquinieButton
            // 
            this.TableOfInquinieButton.BackColor = System.Drawing.Color.LavenderBlush;
            this.TableOfInquinieButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.TableOfInquinieButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TableOfInquinieButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.TableOfInquinieButton.ForeColor = System.Drawing.Color.MediumBlue;
            this.TableOfInquinieButton.Location = new System.Drawing.Point(0, 592);
            this.TableOfInquinieButton.Name = "TableOfInquinieButton";
            this.TableOfInquinieButton.Size = new System.Drawing.Size(361, 38);
            this.TableOfInquinieButton.TabIndex = 15;
            this.TableOfInquinieButton.Text = "АРМ стол справок";
            this.TableOfInquinieButton.UseVisualStyleBackColor = false;
            this.TableOfInquinieButton.Visible = false;
            this.TableOfInquinieButton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // NursePoliclinicWorkSpacebutton
            // 
            this.NursePoliclinicWorkSpacebutton.BackColor = System.Drawing.Color.Linen;
            this.NursePoliclinicWorkSpacebutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.NursePoliclinicWorkSpacebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NursePoliclinicWorkSpacebutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.NursePoliclinicWorkSpacebutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.NursePoliclinicWorkSpacebutton.Location = new System.Drawing.Point(0, 554);
            this.NursePoliclinicWorkSpacebutton.Name = "NursePoliclinicWorkSpacebutton";
            this.NursePoliclinicWorkSpacebutton.Size = new System.Drawing.Size(361, 38);
            this.NursePoliclinicWorkSpacebutton.TabIndex = 14;
            this.NursePoliclinicWorkSpacebutton.Text = "АРМ медсестры консультативной поликлиники";
            this.NursePoliclinicWorkSpacebutton.UseVisualStyleBackColor = false;
            this.NursePoliclinicWorkSpacebutton.Visible = false;
            this.NursePoliclinicWorkSpacebutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // PoliclinicWorkSpacebutton
            // 
            this.PoliclinicWorkSpacebutton.BackColor = System.Drawing.Color.AliceBlue;
            this.PoliclinicWorkSpacebutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.PoliclinicWorkSpacebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PoliclinicWorkSpacebutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.PoliclinicWorkSpacebutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.PoliclinicWorkSpacebutton.Location = new System.Drawing.Point(0, 516);
            this.PoliclinicWorkSpacebutton.Name = "PoliclinicWorkSpacebutton";
            this.PoliclinicWorkSpacebutton.Size = new System.Drawing.Size(361, 38);
            this.PoliclinicWorkSpacebutton.TabIndex = 13;
            this.PoliclinicWorkSpacebutton.Text = "АРМ врача консультативной поликлиники";
            this.PoliclinicWorkSpacebutton.UseVisualStyleBackColor = false;
            this.PoliclinicWorkSpacebutton.Visible = false;
            this.PoliclinicWorkSpacebutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // DutyDoctorbutton
            // 
            this.DutyDoctorbutton.BackColor = System.Drawing.Color.Gainsboro;
            this.DutyDoctorbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.DutyDoctorbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DutyDoctorbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DutyDoctorbutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.DutyDoctorbutton.Location = new System.Drawing.Point(0, 478);
            this.DutyDoctorbutton.Name = "DutyDoctorbutton";
            this.DutyDoctorbutton.Size = new System.Drawing.Size(361, 38);
            this.DutyDoctorbutton.TabIndex = 12;
            this.DutyDoctorbutton.Text = "АРМ дежурного врача отделения";
            this.DutyDoctorbutton.UseVisualStyleBackColor = false;
            this.DutyDoctorbutton.Visible = false;
            this.DutyDoctorbutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // KDLbutton
            // 
            this.KDLbutton.BackColor = System.Drawing.Color.MistyRose;
            this.KDLbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.KDLbutton.Enabled = false;
            this.KDLbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KDLbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.KDLbutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.KDLbutton.Location = new System.Drawing.Point(0, 440);
            this.KDLbutton.Name = "KDLbutton";
            this.KDLbutton.Size = new System.Drawing.Size(361, 38);
            this.KDLbutton.TabIndex = 11;
            this.KDLbutton.Text = "АРМ врача КДЛ";
            this.KDLbutton.UseVisualStyleBackColor = false;
            this.KDLbutton.Visible = false;
            this.KDLbutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // Diagnostickbutton
            // 
            this.Diagnostickbutton.BackColor = System.Drawing.Color.MintCream;
            this.Diagnostickbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.Diagnostickbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Diagnostickbutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Diagnostickbutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.Diagnostickbutton.Location = new System.Drawing.Point(0, 400);
            this.Diagnostickbutton.Name = "Diagnostickbutton";
            this.Diagnostickbutton.Size = new System.Drawing.Size(361, 40);
            this.Diagnostickbutton.TabIndex = 9;
            this.Diagnostickbutton.Text = "АРМ врача диагностического отделения";
            this.Diagnostickbutton.UseVisualStyleBackColor = false;
            this.Diagnostickbutton.Visible = false;
            this.Diagnostickbutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // DoctorExpertWorkSpacebutton
            // 
            this.DoctorExpertWorkSpacebutton.BackColor = System.Drawing.Color.Cornsilk;
            this.DoctorExpertWorkSpacebutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.DoctorExpertWorkSpacebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DoctorExpertWorkSpacebutton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DoctorExpertWorkSpacebutton.ForeColor = System.Drawing.Color.MediumBlue;
            this.DoctorExpertWorkSpacebutton.Location = new System.Drawing.Point(0, 0);
            this.DoctorExpertWorkSpacebutton.Name = "DoctorExpertWorkSpacebutton";
            this.DoctorExpertWorkSpacebutton.Size = new System.Drawing.Size(361, 40);
            this.DoctorExpertWorkSpacebutton.TabIndex = 0;
            this.DoctorExpertWorkSpacebutton.Text = "АРМ врача эксперта";
            this.DoctorExpertWorkSpacebutton.UseVisualStyleBackColor = false;
            this.DoctorExpertWorkSpacebutton.Visible = false;
            this.DoctorExpertWorkSpacebutton.Click += new System.EventHandler(this.AllButtons_Click);
            // 
            // OperationBlockPane
            // 
            this.Controls.Add(this.splitContainer1);
            this.Name = "OperationBlockPane";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(363, 780);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Every button's Click is wired to this handler in InitializeComponent, so the clicked
        /// button is identified only through sender.
        /// </summary>
        private void AllButtons_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessCommand PC = null;
                // The Tag is tried first as a RootCommand, whose Action supplies the
                // ProcessCommand. Failing that, the Tag itself is tried as a ProcessCommand, which
                // is what the constructor assigns. A button with no usable Tag, such as KDLbutton,
                // leaves PC null, and the click does nothing.
                RootCommand RC = (((Button)sender).Tag as RootCommand);
                if (RC != null)
                {
                    PC = RC.Action as ProcessCommand;
                }
                else
                {
                    PC = ((Button)sender).Tag as ProcessCommand;
                }
                if (PC != null)
                {
                    // Run receives three null arguments. Anything thrown in the try block goes to
                    // ExceptionHandler.Catch instead of escaping the click event, including a
                    // failed cast of sender to Button.
                    PC.Run(null, null, null);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }   
        }
        #endregion
        private System.Windows.Forms.Button PDObutton;
        private System.Windows.Forms.Button Nursebutton;
        private System.Windows.Forms.Button Doctorbutton;
        private System.Windows.Forms.Button Consultantbutton;
        private System.Windows.Forms.Button ZavOperBlockbutton;
        private System.Windows.Forms.Button Anestesiabutton;
        private System.Windows.Forms.Button Blockbutton;
        private System.Windows.Forms.Button DivisionHeaderbutton;
        private System.Windows.Forms.Button NurseHeaderbutton;
        private System.Windows.Forms.Button Diagnostickbutton;
        private System.Windows.Forms.Button DutyDoctorbutton;
        /// <summary>
        /// KDLbutton is created disabled and hidden, and it gets neither a Tag nor a flag in
        /// AddPanes. It therefore stays hidden and is removed on the first paint.
        /// </summary>
        private System.Windows.Forms.Button KDLbutton;
        private System.Windows.Forms.Button PoliclinicWorkSpacebutton;
        private System.Windows.Forms.Button DoctorExpertWorkSpacebutton;
        private System.Windows.Forms.Button NursePoliclinicWorkSpacebutton;
        private System.Windows.Forms.Button TableOfInquinieButton;
        private System.Windows.Forms.Button DoctorReanimationButton;
        private System.Windows.Forms.Button NurseReanimationButton;
        private System.Windows.Forms.Button MokButton;
        private System.Windows.Forms.Button StatisticsButton;
        private System.Windows.Forms.Button PhysiotherapistButton;
        /// <summary>
        /// Panel1 holds all the buttons, each docked to the top, and it is the only container that
        /// OnPaint prunes.
        /// </summary>
        private SplitContainer splitContainer1;

    }
}
