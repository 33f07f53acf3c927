/*
 * Edits a connected-document record by binding each input control to one attribute of the
 * CDA_CONNECTED_DOC shown by the form. On the first RefreshData, the series and number boxes are
 * disabled according to which parent section link is set, and the card-note box is enabled only
 * when a document type exists. GetRequiredAttributes adds the two section-link paths that this
 * check reads. Later edits to the type re-apply the card-note rule, and opening the card-note
 * picker filters it by the current type.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI.Dialogs;
using PriteTra.Common.Fields;
using PriteTra.Controls.Native;


namespace AKUZ.Client
{
	/// <summary>
	/// Конструктор класса "Связанный документ" ("Медицинское заключение о выявлении у гражданина ВИЧ-инфекции" / "Справка об отсутствии контактов с лицами, инфекционными больными")
	/// </summary>
	public partial class CdaConnectedDocForm : AKUZDataForm
	{
		private CDA_CONNECTED_DOC CdaConnectedDoc { get { return (CDA_CONNECTED_DOC)DataObjectAtPath; } }
		/// <summary>
		/// Cleared by the first RefreshData, so the enabling rules below run once per form
		/// instance; after that, Enabled changes come only from the event handlers.
		/// </summary>
		private bool firstRefresh = true;

		public CdaConnectedDocForm( )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void CustomInitControls( )
		{
		  EhrRusSlm365RaldaViaLinkBox.SetDataPath( CDA_CONNECTED_DOC.sipEhrRusSlm365);
		  Connect(EhrRusSlm365RaldaViaLinkBox );

		  IssueDateRaldaViaDateBox.SetDataPath( CDA_CONNECTED_DOC.siaIssueDate);
		  Connect(IssueDateRaldaViaDateBox );

		  DocDescriptionDbcTextBox.SetDataPath( CDA_CONNECTED_DOC.siaDocDescription);
		  Connect(DocDescriptionDbcTextBox );

		  DocSeriesDbcTextBox.SetDataPath( CDA_CONNECTED_DOC.siaDocSeries);
		  Connect(DocSeriesDbcTextBox );

		  DocNumberDbcTextBox.SetDataPath( CDA_CONNECTED_DOC.siaDocNumber);
		  Connect(DocNumberDbcTextBox );

		  CardNoteRaldaViaLinkBox.SetDataPath( CDA_CONNECTED_DOC.sipCardNote);
		  Connect(CardNoteRaldaViaLinkBox );
		}
		
		public override void RefreshData()
		{
			if( this.firstRefresh)
			{
				this.firstRefresh = false;

				// An infectious-contacts link disables both series and number; failing that, a
				// narcological-dispensary link disables only series. With neither link, both boxes
				// keep the designer's state.
				if( CdaConnectedDoc.CdaSectionLinkdocs.CdaAbsenceContactsInfectious != null)
					DocSeriesDbcTextBox.Enabled = DocNumberDbcTextBox.Enabled = false;
				else if( CdaConnectedDoc.CdaSectionLinkdocs.CdaPassingNarcologicalDispensary != null )
					DocSeriesDbcTextBox.Enabled = false;

				// The card note stays disabled until a document type is chosen.
				// EhrRusSlm365RaldaViaLinkBox_OnEdited applies the same rule, so keep the two in
				// step.
				if( CdaConnectedDoc.EhrRusSlm365 == null )
					CardNoteRaldaViaLinkBox.Enabled = false;
				else
					CardNoteRaldaViaLinkBox.Enabled = true;
			}

			base.RefreshData();
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection list = base.GetRequiredAttributes(context);

			// Added to the base list so that both links read in RefreshData are among the
			// attributes requested for this object.
			list.Add(new Path( CDA_CONNECTED_DOC.sipCdaSectionLinkdocs, CDA_SECTION_LINKDOCS.sipCdaAbsenceContactsInfectious));
			list.Add(new Path( CDA_CONNECTED_DOC.sipCdaSectionLinkdocs, CDA_SECTION_LINKDOCS.sipCdaPassingNarcologicalDispensary));

			return list;
		}

		private void CardNoteRaldaViaLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			// Rebuilt on every selection so the picker lists only card notes whose document type
			// carries this document's current EhrRusSlm365, which follows any change made since
			// the last pick.
			CardNoteRaldaViaLinkBox.HiddenFilter = new PriteTra.Expression.Criterion( new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusSlm365), new BaseObjectOperand( CdaConnectedDoc.EhrRusSlm365));
		}

		private void EhrRusSlm365RaldaViaLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			if( CdaConnectedDoc.EhrRusSlm365 == null )
				CardNoteRaldaViaLinkBox.Enabled = false;
			else
				CardNoteRaldaViaLinkBox.Enabled = true;
		}
		
	}
}
