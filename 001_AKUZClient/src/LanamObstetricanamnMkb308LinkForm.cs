/*
 * Shows one obstetric-history diagnosis link as a fixed-size panel with a diagnosis-code picker
 * and a multiline description box. CustomInitControls binds both controls to fields of the bound
 * LANAM_OBSTETRICANAMN_MKB308_LINK. Whenever the picker is edited, the handler copies the chosen
 * code's name into the description field and redraws the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI.Validation;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class LanamObstetricanamnMkb308LinkForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        private System.Windows.Forms.Label MkbLabel;

        #region Свойства
        /// <summary>
        /// Casts DataObjectAtPath, so the form must be bound to a LANAM_OBSTETRICANAMN_MKB308_LINK
        /// or every access here throws InvalidCastException.
        /// </summary>
        private LANAM_OBSTETRICANAMN_MKB308_LINK LanamObstetricanamnMkb308Link { get { return (LANAM_OBSTETRICANAMN_MKB308_LINK)DataObjectAtPath; } }
        #endregion

        public LanamObstetricanamnMkb308LinkForm()
        {
            InitializeComponent();
        }

        #region Инициализация контролов
        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect, so the connection knows which field
            // it reads and writes.
            MkbCodeLinkBox.SetDataPath(LANAM_OBSTETRICANAMN_MKB308_LINK.siaMkbCode);
            Connect(MkbCodeLinkBox);

            MkbDescDbcTextBox.SetDataPath(LANAM_OBSTETRICANAMN_MKB308_LINK.siaMkbDesc);
            Connect(MkbDescDbcTextBox);
        }

        #endregion

        #region Обработчики событий
        /// <summary>
        /// Keeps the description in step with the picked code, so the user gets the code's name
        /// without retyping it.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            EHR_RUS_MKB308 mkb308 = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
            if (mkb308 != null)
            {
                LanamObstetricanamnMkb308Link.MkbDesc.Value = mkb308.NameEHR.Value;
            }
            else
            {
                // A cleared code or a non-EHR_RUS_MKB308 object sets the description to null
                // rather than keeping stale text.
                LanamObstetricanamnMkb308Link.MkbDesc.IsNull = true;
            }
            // The value was written to the entity, not typed into the box, so the box must reload
            // it to show it.
            MkbDescDbcTextBox.RefreshData();
        }

        #endregion

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
			this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.MkbLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// DiagnosisDescriptionLabel
			this.DiagnosisDescriptionLabel.AutoSize = true;
			this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(3, 45);
			this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
			this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.DiagnosisDescriptionLabel.TabIndex = 2;
			this.DiagnosisDescriptionLabel.Text = "Описание:";
			// MkbDescDbcTextBox
			this.MkbDescDbcTextBox.Location = new System.Drawing.Point(6, 64);
			this.MkbDescDbcTextBox.Multiline = true;
			this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
			this.MkbDescDbcTextBox.Size = new System.Drawing.Size(533, 58);
			this.MkbDescDbcTextBox.TabIndex = 3;
			// MkbCodeLinkBox
			this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(6, 22);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(533, 20);
			this.MkbCodeLinkBox.TabIndex = 1;
			this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// MkbLabel
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbLabel.Location = new System.Drawing.Point(3, 3);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(295, 13);
			this.MkbLabel.TabIndex = 0;
			this.MkbLabel.Text = "Акушерская патология при предыдущих беременностях:";
			// LanamObstetricanamnMkb308LinkForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DiagnosisDescriptionLabel);
			this.Controls.Add(this.MkbDescDbcTextBox);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.MkbLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 127);
			this.MinimumSize = new System.Drawing.Size(542, 127);
			this.Name = "LanamObstetricanamnMkb308LinkForm";
			this.Size = new System.Drawing.Size(542, 127);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
