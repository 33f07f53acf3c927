/*
 * Shows the figures of one MOVEMENTS_SEVEN_PROFILE record as number boxes beneath a label with the
 * profile name. InitializeComponent builds a fixed layout in which every number box starts
 * disabled. CustomInitControls then binds each box to one field of the record, and the label to
 * the name of the linked STRUCTURE_BED, passing each control to Connect. RefreshData reloads
 * through the base class and can then disable the whole panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Entities;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;

namespace AKUZ.Client
{
	public class MovementSevenProfilePanel : AKUZDataForm
	{
		#region Поля

		private IContainer components;
		private Panel panel1;
		private Label label11;
		private DbcNumBox FactBox18;
		private Label label13;
		private DbcNumBox FactBox17;
		private Label label12;
		private DbcNumBox FactBox16;
		private DbcNumBox FactBox14;
		private DbcNumBox FactBox21;
		private Label label10;
		private DbcNumBox FactBox20;
		private Label label16;
		private Label label3;
		private Label label17;
		private DbcNumBox FactBox13;
		private Label label15;
		private Label label7;
		private Label label5;
		private Label label1;
		private DbcNumBox RemontBox;
		private DbcNumBox FactBox12;
		private DbcNumBox FactBox11;
		private Label label4;
		private DbcNumBox FactBox15;
		private Label label19;
		private DbcNumBox FactBox10;
		private Label label8;
		private DbcNumBox FactBox9;
		private Label label6;
		private DbcNumBox FactBox8;
		private DbcNumBox FactBox6;
		private Label label14;
		private DbcNumBox FactBox5;
		private Label label9;
		private DbcLabel ProfileLabel;
		private Label label2;
		private DbcNumBox SoprBox;
		private Label AccompaningLable18;
		private DbcNumBox AccompaningNumBox;

		#endregion

	    #region Конструктор

		/// <summary>
		/// Only builds the controls; no data paths are assigned here.
		/// </summary>
		public MovementSevenProfilePanel()
		{
			this.InitializeComponent();
		}

		#endregion

		#region Переопределения

	    protected override void CustomInitControls()
	    {
	        // This path follows the sipStructureBed reference to STRUCTURE_BED.siaName, so the
	        // label shows the linked bed structure's name rather than a field stored on the
	        // movement record. Every control in this method has its path set immediately before it
	        // is passed to Connect.
	        ProfileLabel.SetDataPath(new Path(MOVEMENTS_SEVEN_PROFILE.sipStructureBed, STRUCTURE_BED.siaName));
	        Connect(ProfileLabel);
            FactBox5.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaDayBegin);
            Connect(FactBox5);
            FactBox6.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaCameFromHospitalWard);
            Connect(FactBox6);
            FactBox8.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaCameVillager);
            Connect(FactBox8);
            FactBox9.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaCameChildren);
            Connect(FactBox9);
            FactBox10.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaCameGranny);
            Connect(FactBox10);
            FactBox11.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaCameFromTheDivision);
            Connect(FactBox11);
            FactBox12.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaOutcomeToDivision);
            Connect(FactBox12);
            FactBox13.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaOutcome);
            Connect(FactBox13);
            FactBox14.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaOutcomeToOtherLpu);
            Connect(FactBox14);
            FactBox15.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaCameTatar);
            Connect(FactBox15);
            FactBox16.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaOutcomeToDayHospital);
            Connect(FactBox16);
            FactBox17.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaDeadOutcome);
            Connect(FactBox17);
            FactBox18.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaDayEnd);
            Connect(FactBox18);
            FactBox20.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaDayEndMan);
            Connect(FactBox20);
            FactBox21.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaDayEndWoman);
            Connect(FactBox21);
            RemontBox.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaRepairBeds);
            Connect(RemontBox);
            SoprBox.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaSoprCount);
            Connect(SoprBox);
            AccompaningNumBox.SetDataPath(MOVEMENTS_SEVEN_PROFILE.siaWithAccompanying);
            Connect(AccompaningNumBox);
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // The comparison is an exact, case-sensitive match on "ReadOnly". Any other Context,
            // including null, leaves Enabled as it was, and nothing here ever sets it back to
            // true.
            if (this.Context == "ReadOnly")
            {
                // Disabling the panel also disables every child control it contains.
                this.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit dispose, while the base
            // class is always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Код, созданный конструктором

        /// <summary>
        /// Number boxes sit in two columns at x=275 and x=635, each with labels to its left. Every
        /// DbcNumBox is limited to 0..100, since new decimal(new int[]{100,0,0,0}) equals 100.
        /// Setting MinimumSize and MaximumSize to the same value as Size fixes the panel at
        /// 692x253.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MovementSevenProfilePanel));
            this.panel1 = new Panel();
            this.AccompaningNumBox = new DbcNumBox();
            this.AccompaningLable18 = new Label();
            this.ProfileLabel = new DbcLabel();
            this.FactBox18 = new DbcNumBox();
            this.label13 = new Label();
            this.FactBox17 = new DbcNumBox();
            this.label12 = new Label();
            this.FactBox16 = new DbcNumBox();
            this.FactBox14 = new DbcNumBox();
            this.FactBox21 = new DbcNumBox();
            this.label10 = new Label();
            this.FactBox20 = new DbcNumBox();
            this.label16 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label17 = new Label();
            this.FactBox13 = new DbcNumBox();
            this.label15 = new Label();
            this.label7 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.SoprBox = new DbcNumBox();
            this.RemontBox = new DbcNumBox();
            this.FactBox12 = new DbcNumBox();
            this.FactBox11 = new DbcNumBox();
            this.label4 = new Label();
            this.FactBox15 = new DbcNumBox();
            this.label19 = new Label();
            this.FactBox10 = new DbcNumBox();
            this.label8 = new Label();
            this.FactBox9 = new DbcNumBox();
            this.label6 = new Label();
            this.FactBox8 = new DbcNumBox();
            this.FactBox6 = new DbcNumBox();
            this.label14 = new Label();
            this.FactBox5 = new DbcNumBox();
            this.label9 = new Label();
            this.label11 = new Label();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.AccompaningNumBox);
            this.panel1.Controls.Add(this.AccompaningLable18);
            this.panel1.Controls.Add(this.ProfileLabel);
            this.panel1.Controls.Add(this.FactBox18);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.FactBox17);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.FactBox16);
            this.panel1.Controls.Add(this.FactBox14);
            this.panel1.Controls.Add(this.FactBox21);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.FactBox20);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.FactBox13);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.SoprBox);
            this.panel1.Controls.Add(this.RemontBox);
            this.panel1.Controls.Add(this.FactBox12);
            this.panel1.Controls.Add(this.FactBox11);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.FactBox15);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.FactBox10);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.FactBox9);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.FactBox8);
            this.panel1.Controls.Add(this.FactBox6);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.FactBox5);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Location = new Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(686, 251);
            this.panel1.TabIndex = 6;
            // 
            // AccompaningNumBox
            // 
            this.AccompaningNumBox.BackColor = SystemColors.Window;
            this.AccompaningNumBox.BorderStyle = BorderStyle.FixedSingle;
            this.AccompaningNumBox.Enabled = false;
            this.AccompaningNumBox.Location = new Point(275, 176);
            this.AccompaningNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.AccompaningNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.AccompaningNumBox.Name = "AccompaningNumBox";
            this.AccompaningNumBox.ParentControl = null;
            this.AccompaningNumBox.Size = new Size(32, 20);
            this.AccompaningNumBox.TabIndex = 51;
            this.AccompaningNumBox.TabStop = false;
            this.AccompaningNumBox.TextAlign = HorizontalAlignment.Center;
            // 
            // AccompaningLable18
            // 
            this.AccompaningLable18.AutoSize = true;
            this.AccompaningLable18.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.AccompaningLable18.Location = new Point(94, 177);
            this.AccompaningLable18.Name = "AccompaningLable18";
            this.AccompaningLable18.Size = new Size(127, 16);
            this.AccompaningLable18.TabIndex = 49;
            this.AccompaningLable18.Text = "с сопровождающими";
            // 
            // ProfileLabel
            // 
            this.ProfileLabel.AutoSize = true;
            this.ProfileLabel.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.ProfileLabel.Location = new Point(165, 1);
            this.ProfileLabel.Name = "ProfileLabel";
            this.ProfileLabel.ParentControl = null;
            this.ProfileLabel.Size = new Size(71, 16);
            this.ProfileLabel.TabIndex = 48;
            this.ProfileLabel.Text = "dbcLabel1";
            // 
            // FactBox18
            // 
            this.FactBox18.BackColor = SystemColors.Window;
            this.FactBox18.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox18.Enabled = false;
            this.FactBox18.Location = new Point(635, 123);
            this.FactBox18.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox18.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox18.Name = "FactBox18";
            this.FactBox18.ParentControl = null;
            this.FactBox18.Size = new Size(32, 20);
            this.FactBox18.TabIndex = 45;
            this.FactBox18.TextAlign = HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new Point(315, 100);
            this.label13.Name = "label13";
            this.label13.Size = new Size(50, 16);
            this.label13.TabIndex = 27;
            this.label13.Text = "Умерло";
            // 
            // FactBox17
            // 
            this.FactBox17.BackColor = SystemColors.Window;
            this.FactBox17.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox17.Enabled = false;
            this.FactBox17.Location = new Point(635, 97);
            this.FactBox17.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox17.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox17.Name = "FactBox17";
            this.FactBox17.ParentControl = null;
            this.FactBox17.Size = new Size(32, 20);
            this.FactBox17.TabIndex = 44;
            this.FactBox17.TextAlign = HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new Point(315, 127);
            this.label12.Name = "label12";
            this.label12.Size = new Size(232, 16);
            this.label12.TabIndex = 29;
            this.label12.Text = "Состоит на начало следующего дня";
            // 
            // FactBox16
            // 
            this.FactBox16.BackColor = SystemColors.Window;
            this.FactBox16.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox16.Enabled = false;
            this.FactBox16.Location = new Point(635, 70);
            this.FactBox16.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox16.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox16.Name = "FactBox16";
            this.FactBox16.ParentControl = null;
            this.FactBox16.Size = new Size(32, 20);
            this.FactBox16.TabIndex = 43;
            this.FactBox16.TabStop = false;
            this.FactBox16.TextAlign = HorizontalAlignment.Center;
            // 
            // FactBox14
            // 
            this.FactBox14.BackColor = SystemColors.Window;
            this.FactBox14.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox14.Enabled = false;
            this.FactBox14.Location = new Point(635, 45);
            this.FactBox14.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox14.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox14.Name = "FactBox14";
            this.FactBox14.ParentControl = null;
            this.FactBox14.Size = new Size(32, 20);
            this.FactBox14.TabIndex = 42;
            this.FactBox14.TabStop = false;
            this.FactBox14.TextAlign = HorizontalAlignment.Center;
            // 
            // FactBox21
            // 
            this.FactBox21.BackColor = SystemColors.Window;
            this.FactBox21.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox21.Enabled = false;
            this.FactBox21.Location = new Point(635, 176);
            this.FactBox21.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox21.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox21.Name = "FactBox21";
            this.FactBox21.ParentControl = null;
            this.FactBox21.Size = new Size(32, 20);
            this.FactBox21.TabIndex = 47;
            this.FactBox21.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new Point(350, 45);
            this.label10.Name = "label10";
            this.label10.Size = new Size(232, 16);
            this.label10.TabIndex = 28;
            this.label10.Text = "в т.ч. переведено в другие стац.";
            // 
            // FactBox20
            // 
            this.FactBox20.BackColor = SystemColors.Window;
            this.FactBox20.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox20.Enabled = false;
            this.FactBox20.Location = new Point(635, 150);
            this.FactBox20.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox20.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox20.Name = "FactBox20";
            this.FactBox20.ParentControl = null;
            this.FactBox20.Size = new Size(32, 20);
            this.FactBox20.TabIndex = 46;
            this.FactBox20.TextAlign = HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new Point(315, 72);
            this.label16.Name = "label16";
            this.label16.Size = new Size(267, 16);
            this.label16.TabIndex = 32;
            this.label16.Text = "в т.ч. переведено в дневной стационар";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new Point(455, 229);
            this.label2.Name = "label2";
            this.label2.Size = new Size(141, 16);
            this.label2.TabIndex = 30;
            this.label2.Text = "по уходу за больным";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new Point(483, 202);
            this.label3.Name = "label3";
            this.label3.Size = new Size(113, 16);
            this.label3.TabIndex = 30;
            this.label3.Text = "коек на ремонте";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new Point(497, 177);
            this.label17.Name = "label17";
            this.label17.Size = new Size(99, 16);
            this.label17.TabIndex = 19;
            this.label17.Text = "в т.ч. женщин";
            // 
            // FactBox13
            // 
            this.FactBox13.BackColor = SystemColors.Window;
            this.FactBox13.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox13.Enabled = false;
            this.FactBox13.Location = new Point(635, 20);
            this.FactBox13.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox13.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox13.Name = "FactBox13";
            this.FactBox13.ParentControl = null;
            this.FactBox13.Size = new Size(32, 20);
            this.FactBox13.TabIndex = 41;
            this.FactBox13.TextAlign = HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new Point(497, 151);
            this.label15.Name = "label15";
            this.label15.Size = new Size(99, 16);
            this.label15.TabIndex = 20;
            this.label15.Text = "в т.ч. мужчин";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new Point(10, 229);
            this.label7.Name = "label7";
            this.label7.Size = new Size(211, 16);
            this.label7.TabIndex = 18;
            this.label7.Text = "Переведено в другие отделения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new Point(3, 203);
            this.label5.Name = "label5";
            this.label5.Size = new Size(218, 16);
            this.label5.TabIndex = 31;
            this.label5.Text = "Переведено из других отделений";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new Point(315, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 16);
            this.label1.TabIndex = 17;
            this.label1.Text = "Выписано:";
            // 
            // SoprBox
            // 
            this.SoprBox.BackColor = SystemColors.Window;
            this.SoprBox.BorderStyle = BorderStyle.FixedSingle;
            this.SoprBox.Enabled = false;
            this.SoprBox.Location = new Point(635, 228);
            this.SoprBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.SoprBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SoprBox.Name = "SoprBox";
            this.SoprBox.ParentControl = null;
            this.SoprBox.Size = new Size(32, 20);
            this.SoprBox.TabIndex = 40;
            this.SoprBox.TextAlign = HorizontalAlignment.Center;
            // 
            // RemontBox
            // 
            this.RemontBox.BackColor = SystemColors.Window;
            this.RemontBox.BorderStyle = BorderStyle.FixedSingle;
            this.RemontBox.Enabled = false;
            this.RemontBox.Location = new Point(635, 202);
            this.RemontBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.RemontBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.RemontBox.Name = "RemontBox";
            this.RemontBox.ParentControl = null;
            this.RemontBox.Size = new Size(32, 20);
            this.RemontBox.TabIndex = 40;
            this.RemontBox.TextAlign = HorizontalAlignment.Center;
            // 
            // FactBox12
            // 
            this.FactBox12.BackColor = SystemColors.Window;
            this.FactBox12.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox12.Enabled = false;
            this.FactBox12.Location = new Point(275, 228);
            this.FactBox12.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox12.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox12.Name = "FactBox12";
            this.FactBox12.ParentControl = null;
            this.FactBox12.Size = new Size(32, 20);
            this.FactBox12.TabIndex = 39;
            this.FactBox12.TextAlign = HorizontalAlignment.Center;
            // 
            // FactBox11
            // 
            this.FactBox11.BackColor = SystemColors.Window;
            this.FactBox11.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox11.Enabled = false;
            this.FactBox11.Location = new Point(275, 202);
            this.FactBox11.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox11.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox11.Name = "FactBox11";
            this.FactBox11.ParentControl = null;
            this.FactBox11.Size = new Size(32, 20);
            this.FactBox11.TabIndex = 38;
            this.FactBox11.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new Point(108, 151);
            this.label4.Name = "label4";
            this.label4.Size = new Size(113, 16);
            this.label4.TabIndex = 21;
            this.label4.Text = "жителей региона";
            // 
            // FactBox15
            // 
            this.FactBox15.BackColor = SystemColors.Window;
            this.FactBox15.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox15.Enabled = false;
            this.FactBox15.Location = new Point(275, 150);
            this.FactBox15.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox15.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox15.Name = "FactBox15";
            this.FactBox15.ParentControl = null;
            this.FactBox15.Size = new Size(32, 20);
            this.FactBox15.TabIndex = 37;
            this.FactBox15.TabStop = false;
            this.FactBox15.TextAlign = HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new Point(73, 124);
            this.label19.Name = "label19";
            this.label19.Size = new Size(148, 16);
            this.label19.TabIndex = 25;
            this.label19.Text = "в т.ч. старше 60 лет";
            // 
            // FactBox10
            // 
            this.FactBox10.BackColor = SystemColors.Window;
            this.FactBox10.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox10.Enabled = false;
            this.FactBox10.Location = new Point(275, 123);
            this.FactBox10.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox10.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox10.Name = "FactBox10";
            this.FactBox10.ParentControl = null;
            this.FactBox10.Size = new Size(32, 20);
            this.FactBox10.TabIndex = 36;
            this.FactBox10.TabStop = false;
            this.FactBox10.TextAlign = HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new Point(101, 98);
            this.label8.Name = "label8";
            this.label8.Size = new Size(120, 16);
            this.label8.TabIndex = 26;
            this.label8.Text = "в т.ч. до 17 лет";
            // 
            // FactBox9
            // 
            this.FactBox9.BackColor = SystemColors.Window;
            this.FactBox9.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox9.Enabled = false;
            this.FactBox9.Location = new Point(275, 97);
            this.FactBox9.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox9.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox9.Name = "FactBox9";
            this.FactBox9.ParentControl = null;
            this.FactBox9.Size = new Size(32, 20);
            this.FactBox9.TabIndex = 35;
            this.FactBox9.TabStop = false;
            this.FactBox9.TextAlign = HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new Point(129, 71);
            this.label6.Name = "label6";
            this.label6.Size = new Size(92, 16);
            this.label6.TabIndex = 24;
            this.label6.Text = "Жителей села";
            // 
            // FactBox8
            // 
            this.FactBox8.BackColor = SystemColors.Window;
            this.FactBox8.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox8.Enabled = false;
            this.FactBox8.Location = new Point(275, 70);
            this.FactBox8.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox8.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox8.Name = "FactBox8";
            this.FactBox8.ParentControl = null;
            this.FactBox8.Size = new Size(32, 20);
            this.FactBox8.TabIndex = 34;
            this.FactBox8.TabStop = false;
            this.FactBox8.TextAlign = HorizontalAlignment.Center;
            // 
            // FactBox6
            // 
            this.FactBox6.BackColor = SystemColors.Window;
            this.FactBox6.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox6.Enabled = false;
            this.FactBox6.Location = new Point(275, 45);
            this.FactBox6.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox6.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox6.Name = "FactBox6";
            this.FactBox6.ParentControl = null;
            this.FactBox6.Size = new Size(32, 20);
            this.FactBox6.TabIndex = 33;
            this.FactBox6.TextAlign = HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new Point(3, 46);
            this.label14.Name = "label14";
            this.label14.Size = new Size(78, 16);
            this.label14.TabIndex = 22;
            this.label14.Text = "Поступило:";
            // 
            // FactBox5
            // 
            this.FactBox5.BackColor = SystemColors.Window;
            this.FactBox5.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox5.Enabled = false;
            this.FactBox5.Location = new Point(275, 20);
            this.FactBox5.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox5.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox5.Name = "FactBox5";
            this.FactBox5.ParentControl = null;
            this.FactBox5.Size = new Size(32, 20);
            this.FactBox5.TabIndex = 23;
            this.FactBox5.TextAlign = HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new Point(3, 19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(204, 16);
            this.label9.TabIndex = 16;
            this.label9.Text = "Состояло на начало ист.суток";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new Point(3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(155, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "Наименование профиля:";
            // 
            // MovementSevenProfilePanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.MaximumSize = new Size(692, 253);
            this.MinimumSize = new Size(692, 253);
            this.Name = "MovementSevenProfilePanel";
            this.Size = new Size(692, 253);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
	}
}
