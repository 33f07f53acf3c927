/*
 * Edits a medical-organisation dictionary entry. A link box is bound to the EhrRusMdr308 attribute
 * and a bit checked list box to the PlaceOfUse attribute.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Constraints;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.UI.Common;
using VCLib.UI;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using VCLib.UI.Visualization;
using AKUZ.Client.Services;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// МО (справочник)
    /// </summary>
    public class CovidRegistryMoDictForm : AKUZDataForm
    {
        private PriteTra.UI.VCLibLinkBox EhrRusMdr308VCLibLinkBox;
        private PriteTra.UI.DbcBitCheckedListBox PlaceOfUseDbcBitCheckedListBox;
        private System.Windows.Forms.Label EhrRusMdr308Label;
        private System.Windows.Forms.Label PlaceOfUseLabel;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Casts the form's bound object to this record type, so an object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private COVID_REGISTRY_MO_DICT CovidRegistryMoDict
        {
            get { return (COVID_REGISTRY_MO_DICT)DataObjectAtPath; }
        }

        public CovidRegistryMoDictForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The link box takes a sip path, while the flag list takes a sich path.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusMdr308VCLibLinkBox.SetDataPath(COVID_REGISTRY_MO_DICT.sipEhrRusMdr308);
            Connect(EhrRusMdr308VCLibLinkBox);
            PlaceOfUseDbcBitCheckedListBox.SetDataPath(COVID_REGISTRY_MO_DICT.sichPlaceOfUse);
            Connect(PlaceOfUseDbcBitCheckedListBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region *** дизайнерский код ***

        /// <summary>
        /// AutoScaleMode is None, so the layout is not rescaled by font. The flag list is anchored
        /// on all four sides, so it grows in both directions as the form is resized above its
        /// 557x150 minimum. ItemsList is left null here.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusMdr308Label = new System.Windows.Forms.Label();
            this.PlaceOfUseLabel = new System.Windows.Forms.Label();
            this.EhrRusMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PlaceOfUseDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMdr308Label
            // 
            this.EhrRusMdr308Label.AutoSize = true;
            this.EhrRusMdr308Label.Location = new System.Drawing.Point(7, 10);
            this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
            this.EhrRusMdr308Label.Size = new System.Drawing.Size(205, 13);
            this.EhrRusMdr308Label.TabIndex = 0;
            this.EhrRusMdr308Label.Text = "Реестр медицинских организаций РФ:";
            // 
            // PlaceOfUseLabel
            // 
            this.PlaceOfUseLabel.AutoSize = true;
            this.PlaceOfUseLabel.Location = new System.Drawing.Point(7, 35);
            this.PlaceOfUseLabel.Name = "PlaceOfUseLabel";
            this.PlaceOfUseLabel.Size = new System.Drawing.Size(123, 13);
            this.PlaceOfUseLabel.TabIndex = 2;
            this.PlaceOfUseLabel.Text = "Место использования:";
            // 
            // EhrRusMdr308VCLibLinkBox
            // 
            this.EhrRusMdr308VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMdr308VCLibLinkBox.EnteredText = "";
            this.EhrRusMdr308VCLibLinkBox.Location = new System.Drawing.Point(218, 7);
            this.EhrRusMdr308VCLibLinkBox.Name = "EhrRusMdr308VCLibLinkBox";
            this.EhrRusMdr308VCLibLinkBox.Size = new System.Drawing.Size(329, 20);
            this.EhrRusMdr308VCLibLinkBox.TabIndex = 1;
            // 
            // PlaceOfUseDbcBitCheckedListBox
            // 
            this.PlaceOfUseDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceOfUseDbcBitCheckedListBox.CheckOnClick = true;
            this.PlaceOfUseDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.PlaceOfUseDbcBitCheckedListBox.ItemsList = null;
            this.PlaceOfUseDbcBitCheckedListBox.Location = new System.Drawing.Point(218, 33);
            this.PlaceOfUseDbcBitCheckedListBox.Name = "PlaceOfUseDbcBitCheckedListBox";
            this.PlaceOfUseDbcBitCheckedListBox.Size = new System.Drawing.Size(329, 109);
            this.PlaceOfUseDbcBitCheckedListBox.TabIndex = 3;
            // 
            // CovidRegistryMoDictForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.EhrRusMdr308Label);
            this.Controls.Add(this.EhrRusMdr308VCLibLinkBox);
            this.Controls.Add(this.PlaceOfUseLabel);
            this.Controls.Add(this.PlaceOfUseDbcBitCheckedListBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(557, 150);
            this.Name = "CovidRegistryMoDictForm";
            this.Size = new System.Drawing.Size(557, 150);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
