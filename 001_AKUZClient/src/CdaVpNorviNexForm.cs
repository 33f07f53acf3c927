/*
 * A data form that binds the fields of a CDA_VP_RENMEZO object to text and link boxes, and shows
 * the NameEHR value of the object linked in EhrRusS0JLHGTLBJ next to the low and high
 * reference-bound boxes. CustomInitControls binds each control to its attribute path. The first
 * RefreshData installs the validation context and sets the two unit labels. After that, the
 * OnEdited handler of the EhrRusS0JLHGTLBJ link box keeps those labels current.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Messages;
using PriteTra.Common;
using PriteTra.Data;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public class CdaVpNorviNexForm : AKUZDataForm
	{
        System.ComponentModel.IContainer components;
        DbcTextBox MeasurmentResultDbcTextBox;
        VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
        VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        DbcTextBox RefIntervalDescDbcTextBox;
        DbcTextBox RefLowDbcTextBox;
        DbcTextBox RefHighDbcTextBox;
        Label MeasurmentResultLabel;
        Label EhrRus672CB5S1Q8Label;
        Label EhrRusS0JLHGTLBJLabel;
        Label RefIntervalDescLabel;
        Label RefLowLabel;
        Label RefHighLabel;
        GroupBox groupBox1;
        Label unit2;
        Label unit1;
        
        /// <summary>
        /// Casts whatever DataObjectAtPath holds, so the form only works when that object is a
        /// CDA_VP_RENMEZO.
        /// </summary>
        CDA_VP_RENMEZO CdaVpRenmezo
		{
			get
			{
                return (CDA_VP_RENMEZO)DataObjectAtPath;
			}
		}

        /// <summary>
        /// Guards the one-time setup in RefreshData, so later refreshes neither replace the
        /// validation context nor recompute the labels.
        /// </summary>
        bool firstRefresh = true;
        
        public CdaVpNorviNexForm()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// Each control gets its data path before Connect is called for it.
        /// </summary>
        protected override void CustomInitControls()
        {
            MeasurmentResultDbcTextBox.SetDataPath(CDA_VP_RENMEZO.siaMeasurmentResult);
            Connect(MeasurmentResultDbcTextBox);
            EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(CDA_VP_RENMEZO.sipEhrRus672CB5S1Q8);
            Connect(EhrRus672CB5S1Q8VCLibLinkBox);
            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_VP_RENMEZO.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
            RefIntervalDescDbcTextBox.SetDataPath(CDA_VP_RENMEZO.siaRefIntervalDesc);
            Connect(RefIntervalDescDbcTextBox);
            RefLowDbcTextBox.SetDataPath(CDA_VP_RENMEZO.siaRefLow);
            Connect(RefLowDbcTextBox);
            RefHighDbcTextBox.SetDataPath(CDA_VP_RENMEZO.siaRefHigh);
            Connect(RefHighDbcTextBox);
        }

        /// <summary>
        /// The one-time setup runs before base.RefreshData, so the validation context is already in
        /// place for that first refresh.
        /// </summary>
        public override void RefreshData()
		{
			if (firstRefresh)
			{
				firstRefresh = false;
				ValidationContext = new CdaVPRenmezoWithUnitsValidationContext();

                // With no linked object, both labels are hidden rather than left showing their
                // designer text.
                if (CdaVpRenmezo.EhrRusS0JLHGTLBJ != null)
                {
                    unit1.Text = unit2.Text = CdaVpRenmezo.EhrRusS0JLHGTLBJ.NameEHR.Value;
                    unit1.Visible = unit2.Visible = true;
                }
                else unit1.Visible = unit2.Visible = false;
			}
			
			base.RefreshData();
		}

        /// <summary>
        /// Wired to OnEdited in InitializeComponent, this repeats the label logic from RefreshData,
        /// so choosing or clearing a link updates both labels without another refresh.
        /// </summary>
        private void EhrRusS0JLHGTLBJVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (CdaVpRenmezo.EhrRusS0JLHGTLBJ != null)
            {
                unit1.Text = unit2.Text = CdaVpRenmezo.EhrRusS0JLHGTLBJ.NameEHR.Value;
                unit1.Visible = unit2.Visible = true;
            }
            else unit1.Visible = unit2.Visible = false;
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaVpNorviNexForm));
            this.MeasurmentResultLabel = new System.Windows.Forms.Label();
            this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.RefIntervalDescLabel = new System.Windows.Forms.Label();
            this.RefLowLabel = new System.Windows.Forms.Label();
            this.RefHighLabel = new System.Windows.Forms.Label();
            this.MeasurmentResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RefIntervalDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefLowDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefHighDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.unit2 = new System.Windows.Forms.Label();
            this.unit1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MeasurmentResultLabel
            // 
            this.MeasurmentResultLabel.AutoSize = true;
            this.MeasurmentResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.MeasurmentResultLabel.Location = new System.Drawing.Point(3, 29);
            this.MeasurmentResultLabel.Name = "MeasurmentResultLabel";
            this.MeasurmentResultLabel.Size = new System.Drawing.Size(121, 13);
            this.MeasurmentResultLabel.TabIndex = 0;
            this.MeasurmentResultLabel.Text = "Результат измерения:";
            // 
            // EhrRus672CB5S1Q8Label
            // 
            this.EhrRus672CB5S1Q8Label.AutoSize = true;
            this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(2, 3);
            this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
            this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(118, 13);
            this.EhrRus672CB5S1Q8Label.TabIndex = 2;
            this.EhrRus672CB5S1Q8Label.Text = "Витальный параметр:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(229, 32);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(112, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
            this.EhrRusS0JLHGTLBJLabel.Text = "Единица измерения:";
            // 
            // RefIntervalDescLabel
            // 
            this.RefIntervalDescLabel.AutoSize = true;
            this.RefIntervalDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalDescLabel.Location = new System.Drawing.Point(9, 19);
            this.RefIntervalDescLabel.Name = "RefIntervalDescLabel";
            this.RefIntervalDescLabel.Size = new System.Drawing.Size(191, 13);
            this.RefIntervalDescLabel.TabIndex = 8;
            this.RefIntervalDescLabel.Text = "Описание референтного интервала:";
            // 
            // RefLowLabel
            // 
            this.RefLowLabel.AutoSize = true;
            this.RefLowLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefLowLabel.Location = new System.Drawing.Point(9, 65);
            this.RefLowLabel.Name = "RefLowLabel";
            this.RefLowLabel.Size = new System.Drawing.Size(225, 13);
            this.RefLowLabel.TabIndex = 10;
            this.RefLowLabel.Text = "Нижняя граница референтного интервала:";
            // 
            // RefHighLabel
            // 
            this.RefHighLabel.AutoSize = true;
            this.RefHighLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefHighLabel.Location = new System.Drawing.Point(7, 94);
            this.RefHighLabel.Name = "RefHighLabel";
            this.RefHighLabel.Size = new System.Drawing.Size(227, 13);
            this.RefHighLabel.TabIndex = 12;
            this.RefHighLabel.Text = "Верхняя граница референтного интервала:";
            // 
            // MeasurmentResultDbcTextBox
            // 
            this.MeasurmentResultDbcTextBox.Location = new System.Drawing.Point(130, 29);
            this.MeasurmentResultDbcTextBox.Name = "MeasurmentResultDbcTextBox";
            this.MeasurmentResultDbcTextBox.Size = new System.Drawing.Size(93, 20);
            this.MeasurmentResultDbcTextBox.TabIndex = 1;
            // 
            // EhrRus672CB5S1Q8VCLibLinkBox
            // 
            this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(230, 3);
            this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(347, 29);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(107, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 2;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusS0JLHGTLBJVCLibLinkBox_OnEdited);
            // 
            // RefIntervalDescDbcTextBox
            // 
            this.RefIntervalDescDbcTextBox.Location = new System.Drawing.Point(240, 19);
            this.RefIntervalDescDbcTextBox.Multiline = true;
            this.RefIntervalDescDbcTextBox.Name = "RefIntervalDescDbcTextBox";
            this.RefIntervalDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RefIntervalDescDbcTextBox.Size = new System.Drawing.Size(211, 40);
            this.RefIntervalDescDbcTextBox.TabIndex = 0;
            // 
            // RefLowDbcTextBox
            // 
            this.RefLowDbcTextBox.Location = new System.Drawing.Point(240, 65);
            this.RefLowDbcTextBox.Name = "RefLowDbcTextBox";
            this.RefLowDbcTextBox.Size = new System.Drawing.Size(111, 20);
            this.RefLowDbcTextBox.TabIndex = 1;
            // 
            // RefHighDbcTextBox
            // 
            this.RefHighDbcTextBox.Location = new System.Drawing.Point(240, 91);
            this.RefHighDbcTextBox.Name = "RefHighDbcTextBox";
            this.RefHighDbcTextBox.Size = new System.Drawing.Size(111, 20);
            this.RefHighDbcTextBox.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.unit2);
            this.groupBox1.Controls.Add(this.unit1);
            this.groupBox1.Controls.Add(this.RefIntervalDescDbcTextBox);
            this.groupBox1.Controls.Add(this.RefHighDbcTextBox);
            this.groupBox1.Controls.Add(this.RefHighLabel);
            this.groupBox1.Controls.Add(this.RefLowDbcTextBox);
            this.groupBox1.Controls.Add(this.RefLowLabel);
            this.groupBox1.Controls.Add(this.RefIntervalDescLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(459, 118);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Референтный инетрвал";
            // 
            // unit2
            // 
            this.unit2.AutoSize = true;
            this.unit2.BackColor = System.Drawing.Color.Transparent;
            this.unit2.Location = new System.Drawing.Point(357, 94);
            this.unit2.Name = "unit2";
            this.unit2.Size = new System.Drawing.Size(82, 13);
            this.unit2.TabIndex = 16;
            this.unit2.Text = "Ед измерения:";
            // 
            // unit1
            // 
            this.unit1.AutoSize = true;
            this.unit1.BackColor = System.Drawing.Color.Transparent;
            this.unit1.Location = new System.Drawing.Point(357, 68);
            this.unit1.Name = "unit1";
            this.unit1.Size = new System.Drawing.Size(82, 13);
            this.unit1.TabIndex = 15;
            this.unit1.Text = "Ед измерения:";
            // 
            // CdaVpNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MeasurmentResultLabel);
            this.Controls.Add(this.MeasurmentResultDbcTextBox);
            this.Controls.Add(this.EhrRus672CB5S1Q8Label);
            this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(465, 176);
            this.MinimumSize = new System.Drawing.Size(465, 176);
            this.Name = "CdaVpNorviNexForm";
            this.Size = new System.Drawing.Size(465, 176);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
    }
}
