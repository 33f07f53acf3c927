/*
 * Binds a contraindication entity to its editing controls and keeps its description field in step
 * with the chosen code. CustomInitControls gives each control a data path on the entity and
 * connects it to the form. When the code box is edited, the handler copies the chosen record's
 * name into the description or clears it, then redisplays the description box.
 */
using System;
using PriteTra.UI;
using PriteTra.Common.Fields;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// CDA form of <see cref="ContraindicationsArt" />.
    /// </summary>
    public partial class CdaContraindicationsArtForm : AKUZDataForm
    {
        private PriteTra.UI.VCLibDateBox DateContrVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndContrVCLibDateBox;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.Label DateContrLabel;
        private System.Windows.Forms.Label DateEndContrLabel;
		private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
		private System.Windows.Forms.Label MkbDescLabel;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;
        /// <summary>
        /// Casts the base form's object at path to the contraindication entity; a value of another
        /// type makes the cast throw.
        /// </summary>
        private AKUZ.Entities.CDA_CONTRAINDICATIONS_ART CdaContraindicationsArt
        {
            get
            {
                return (AKUZ.Entities.CDA_CONTRAINDICATIONS_ART)DataObjectAtPath;
            }
        }

        public CdaContraindicationsArtForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect, the order used for every control in
            // this method.
            this.mkbCodeLinkBox1.SetDataPath(AKUZ.Entities.CDA_CONTRAINDICATIONS_ART.siaMKBCode);
            this.Connect(this.mkbCodeLinkBox1);

            DateContrVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_CONTRAINDICATIONS_ART.siaDateContr);
            this.Connect(DateContrVCLibDateBox);
            DateEndContrVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_CONTRAINDICATIONS_ART.siaDateEndContr);
            this.Connect(DateEndContrVCLibDateBox);

            MkbDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONTRAINDICATIONS_ART.siaMKBDesc);
			this.Connect(MkbDescDbcTextBox);
        }

        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // The as cast gives null when the box holds no record or one of another type, and the
            // null branch below covers both cases.
            EHR.Entities.EHR_RUS_MKB308 mkb = this.mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308;
            if (mkb != null)
            {
                // The name is written to the entity field rather than to the text box, so the
                // bound box shows it after the refresh.
                CdaContraindicationsArt.MKBDesc.Value = mkb.NameEHR.Value;
            }
            else
            {
                // Marking the field null keeps a previous code's description from staying on the
                // entity.
                CdaContraindicationsArt.MKBDesc.IsNull = true;
            }

            // Reloads the description box from the entity so it shows the value just set.
            this.MkbDescDbcTextBox.RefreshData();
        }
    }
	
}
