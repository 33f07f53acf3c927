/*
 * A one-row data-form panel that edits the permanent-residence part of a PATIENT_ADD_INFO record:
 * an EXT choice plus two link boxes, one for SPTERR and one for SPTF. The two link boxes sit at
 * the same location, and the code keeps at most one of them visible. CustomInitControls binds the
 * three editors and makes both link boxes searchable by code and name. When the user edits the EXT
 * choice, ExtComboBox_OnEdited clears both references and switches which box is shown. RefreshData
 * sets the same visibility again from the stored EXT value whenever data is reloaded.
 */
namespace AKUZ.Client.DataForms.Patient
{
    using AKUZ.Entities;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Path = PriteTra.Expression.Path;

    public class PatientAddInfoForm : AKUZDataForm
    {
        private IContainer components;
        private DbcComboBoxTbl ExtComboBox;
        private Label TerLabel;
        private Label label18;
        private VCLibLinkBox TfLinkBox;
        private VCLibLinkBox TerrLinkBox;

        public PatientAddInfoForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.ExtComboBox.SetDataPath(PATIENT_ADD_INFO.sichEXT);
            this.Connect(this.ExtComboBox);
            this.TfLinkBox.SetDataPath(PATIENT_ADD_INFO.sipSptf);
            // Text typed into the link box is searched against both the code and the name of SPTF
            // entries.
            PathsList list = new PathsList();
            list.Add(new Path(SPTF.siaCode));
            list.Add(new Path(SPTF.siaName));
            this.TfLinkBox.SetSearchPath(list);
            this.Connect(this.TfLinkBox);
            this.TerrLinkBox.SetDataPath(PATIENT_ADD_INFO.sipSpterr);
            // A new list is built so that the two link boxes do not share one PathsList instance.
            list = new PathsList();
            list.Add(new Path(SPTERR.siaCode));
            list.Add(new Path(SPTERR.siaName));
            this.TerrLinkBox.SetSearchPath(list);
            this.Connect(this.TerrLinkBox);
        }

        /// <summary>
        /// Both stored references are cleared and both boxes refreshed before visibility is set, so
        /// a territory picked under the previous choice does not survive the change. For example,
        /// with index 1 and EXT now 1, TerrLinkBox shows, TfLinkBox hides and the label shows.
        /// Indexes 2 and 3 hide all three. Any other index, including -1, throws.
        /// </summary>
        private void ExtComboBox_OnEdited(object sender, EventArgs e)
        {
            this.TfLinkBox.Enabled = true;
            this.Address.Spterr = null;
            this.Address.Sptf = null;
            this.TerrLinkBox.RefreshData();
            this.TfLinkBox.RefreshData();
            switch (this.ExtComboBox.SelectedIndex)
            {
                case 0:
                case 1:
                    this.TerrLinkBox.Visible = this.Address.EXT.Value == 1;
                    this.TfLinkBox.Visible = !this.TerrLinkBox.Visible;
                    this.TerLabel.Visible = true;
                    return;

                case 2:
                case 3:
                    this.TfLinkBox.Visible = false;
                    this.TerrLinkBox.Visible = false;
                    this.TerLabel.Visible = false;
                    return;
            }
            throw new Exception("Не распознанная территория");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(PatientAddInfoForm));
            this.ExtComboBox = new DbcComboBoxTbl();
            this.TerLabel = new Label();
            this.label18 = new Label();
            this.TfLinkBox = new VCLibLinkBox();
            this.TerrLinkBox = new VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.ExtComboBox.ChoiceAttributeMode = true;
            this.ExtComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ExtComboBox.FormattingEnabled = true;
            this.ExtComboBox.Location = new Point(0x6a, 0);
            this.ExtComboBox.Name = "ExtComboBox";
            this.ExtComboBox.Size = new Size(0x62, 0x15);
            this.ExtComboBox.TabIndex = 1;
            this.ExtComboBox.OnEdited += new EventHandler(this.ExtComboBox_OnEdited);
            this.TerLabel.AutoSize = true;
            this.TerLabel.Location = new Point(210, 4);
            this.TerLabel.Name = "TerLabel";
            this.TerLabel.Size = new Size(0x43, 13);
            this.TerLabel.TabIndex = 2;
            this.TerLabel.Text = "Территория";
            this.label18.AutoSize = true;
            this.label18.Location = new Point(6, 4);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x5e, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Пост. место жит.";
            this.TfLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.TfLinkBox.EnteredText = "";
            this.TfLinkBox.Location = new Point(0x11b, 0);
            this.TfLinkBox.Name = "TfLinkBox";
            this.TfLinkBox.Size = new Size(0x159, 0x15);
            this.TfLinkBox.TabIndex = 3;
            this.TerrLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.TerrLinkBox.EnteredText = "";
            this.TerrLinkBox.Location = new Point(0x11b, 0);
            this.TerrLinkBox.Name = "TerrLinkBox";
            this.TerrLinkBox.Size = new Size(0x159, 0x15);
            this.TerrLinkBox.TabIndex = 4;
            this.TerrLinkBox.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.TfLinkBox);
            base.Controls.Add(this.TerrLinkBox);
            base.Controls.Add(this.ExtComboBox);
            base.Controls.Add(this.TerLabel);
            base.Controls.Add(this.label18);
            base.FetchMode = PriteTra.UI.FetchMode.Default;
            base.Name = "PatientAddInfoForm";
            base.Size = new Size(0x277, 0x15);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Visibility follows the stored EXT value: 1 shows only TerrLinkBox, 2 shows only
        /// TfLinkBox, and 3 or more hides both boxes and the label. A value of 0 or below hides
        /// both boxes but keeps the label. A null record or a null EXT leaves visibility as it was.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if ((this.Address != null) && !this.Address.EXT.IsNull)
            {
                this.TerrLinkBox.Visible = this.Address.EXT.Value == 1;
                this.TfLinkBox.Visible = this.Address.EXT.Value == 2;
                this.TerLabel.Visible = this.Address.EXT.Value <= 2;
            }
        }

        private PATIENT_ADD_INFO Address
        {
            get
            {
                return (PATIENT_ADD_INFO)base.DataObjectAtPath;
            }
        }
    }
}
