/*
 * Binds fifteen editors to attributes of the CDA_SURG_INTERVENTION_DGN_DETAIL object at the form's
 * data path, and narrows one lookup's choices from a linked document type. CustomInitControls
 * gives each editor its attribute path and connects it to the form. GetRequiredAttributes adds the
 * seven-step path that the selecting handler later walks, from this detail object up to the
 * document type's IdEHR. The handler reads that path when the nosological-unit lookup is opened
 * and sets a hidden filter only when the id equals 202.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Data;
using PriteTra.Reporting;
using PriteTra.Data.Engines;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;

using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Summary of CDA_SURG_INTERVENTION_DGN_DETAIL.
	/// </summary>
	public partial class CdaSurgInterventionDgnDetailForm : AKUZDataForm 
	{
		/// <summary>
		/// Typed view of DataObjectAtPath; the explicit cast throws InvalidCastException if the
		/// object there is of another type.
		/// </summary>
		private CDA_SURG_INTERVENTION_DGN_DETAIL CdaSurgInterventionDgnDetail 
		{
			get { return (CDA_SURG_INTERVENTION_DGN_DETAIL)DataObjectAtPath; }
		}

		/// <summary>
		/// InitializeComponent creates and lays out the controls; data binding happens later in
		/// CustomInitControls.
		/// </summary>
		public CdaSurgInterventionDgnDetailForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// заполняет поля формы начальными значениями
		/// </summary>
		protected override void CustomInitControls()
		{
            // Every editor follows the same pair of calls: SetDataPath names the attribute it
            // edits, then Connect attaches it to the form, so the path is set before each Connect.
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);
            ClinicalDescriptionDbcTextBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.siaClinicalDescription);
            Connect(ClinicalDescriptionDbcTextBox);
            DgnDateVCLibDateBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.siaDgnDate);
            Connect(DgnDateVCLibDateBox);
            EhrRusMkb308VCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusMkb308);
            Connect(EhrRusMkb308VCLibLinkBox);
            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5VCLibLinkBox);
            EhrRusPrk237VCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusPrk237);
            Connect(EhrRusPrk237VCLibLinkBox);
            ExternalCauseMkbVCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipExternalCauseMkb);
            Connect(ExternalCauseMkbVCLibLinkBox);
            EhrRusSseh4ajhjnVCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusSseh4ajhjn);
            Connect(EhrRusSseh4ajhjnVCLibLinkBox);
            FirstTimeDgnDateVCLibDateBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.siaFirstTimeDgnDate);
            Connect(FirstTimeDgnDateVCLibDateBox);
            EhrRusKkcvc7gl7oVCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusKkcvc7gl7o);
            Connect(EhrRusKkcvc7gl7oVCLibLinkBox);
            FirstTimeDgnAgeAKUZNumBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.siaFirstTimeDgnAge);
            Connect(FirstTimeDgnAgeAKUZNumBox);
            EhrRusP5SPKC6M8QTumorVCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusP5SPKC6M8QTumor);
            Connect(EhrRusP5SPKC6M8QTumorVCLibLinkBox);
            EhrRusP5SPKC6M8QMetastasisVCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusP5SPKC6M8QMetastasis);
            Connect(EhrRusP5SPKC6M8QMetastasisVCLibLinkBox);
            EhrRusP5SPKC6M8QNodusVCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusP5SPKC6M8QNodus);
            Connect(EhrRusP5SPKC6M8QNodusVCLibLinkBox);
            EhrRusLsbf6mftcsVCLibLinkBox.SetDataPath(CDA_SURG_INTERVENTION_DGN_DETAIL.sipEhrRusLsbf6mftcs);
            Connect(EhrRusLsbf6mftcsVCLibLinkBox);
		}

        /// <summary>
        /// The method must set required attribute paths.
        /// </summary>
        /// <param name="context">Calling context.</param>
        /// <returns>Proper paths collection.</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starting from the base collection keeps whatever paths the base form requires and
            // appends one more.
            PathsCollection paths = base.GetRequiredAttributes(context);
            // This chain matches step by step the navigation in
            // EhrRusMk291qg5lnVCLibLinkBox_OnSelecting, so the attributes that handler reads are
            // requested as required ones.
            paths.Add(new Path(new ILexem[] {
                CDA_SURG_INTERVENTION_DGN_DETAIL.sipCdaSectionSurgInterventionDgn,
                CDA_SECTION_SURG_INTERVENTION_DGN.sipCdaSectionSurgInterventionAftersur,
                CDA_SECTION_SURG_INTERVENTION_AFTERSUR.sipCdaRouttodiag,
                CDA_ROUTTODIAG.sipCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
                EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR }));
            return paths;
        }

        /// <summary>
        /// Wired in InitializeComponent to the OnSelecting event of the first lookup box.
        /// </summary>
        private void EhrRusMk291qg5lnVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            // Only the aftersur section is stored locally; every deeper link is re-read inside the
            // condition below.
            CDA_SECTION_SURG_INTERVENTION_AFTERSUR SectionInterventionAftersur = 
                CdaSurgInterventionDgnDetail.CdaSectionSurgInterventionDgn.
                                                CdaSectionSurgInterventionAftersur;
            // Each link is tested for null before the next one is dereferenced, and CardNote is
            // cast to CARD_NOTE at every use. Example: a missing route or an IdEHR of 201 fails
            // the test, and HiddenFilter is left as it is.
            if ((SectionInterventionAftersur != null) && 
                (SectionInterventionAftersur.CdaRouttodiag != null) &&
                (SectionInterventionAftersur.CdaRouttodiag.CardNote != null) &&
                (((CARD_NOTE)SectionInterventionAftersur.CdaRouttodiag.CardNote).EmdrDocType != null) &&
                (((CARD_NOTE)SectionInterventionAftersur.CdaRouttodiag.CardNote).EmdrDocType.EhrRusS2DLJAP3QT != null) &&
                (((CARD_NOTE)SectionInterventionAftersur.CdaRouttodiag.CardNote).EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == 202))
            {
                // Restricts the lookup to rows whose IdEHR equals the constant 1; the filter
                // object is replaced each time the condition holds.
                EhrRusMk291qg5lnVCLibLinkBox.HiddenFilter = new Criterion(EHR.Entities.EHR_RUS_MK291QG5LN.siaIdEHR, new ConstOperand(1));
            }
        }
	}
}
