/*
 * Binds this consultation-result section editor's controls to paths on a
 * CDA_SECTION_RESINFO_CONSULTATION object and keeps the two MKB description fields in step with
 * their code pickers. CustomInitControls gives each bound control a data path and then passes it
 * to Connect. The two library link boxes also get a list of id and name attributes to fetch. When
 * a code box is edited, its handler copies the chosen record's name into the matching description
 * on the object behind DataObjectAtPath. It then refreshes that description's text box.
 */
using System;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionResinfoConsultationForm : AKUZDataForm
	{
		#region Constructors

		public CdaSectionResinfoConsultationForm()
		{
			// Builds the controls and subscribes both MKB code boxes' OnEdited events to the
			// handlers below.
			InitializeComponent();
		}

		///-----------------------------------------------------------------
		protected override void CustomInitControls()
		{
			// ---------- Степень тяжести состояния пациента -------------------
			PathsCollection pathsTemp = new PathsCollection();
			// Collects the id and name attribute paths of the linked record; they become this link
			// box's FetchAttributes.
			pathsTemp.Add( EHR_RUS_C42010.siaIdEHR );
			pathsTemp.Add( EHR_RUS_C42010.siaNameEHR );

			// Every binding below follows the same order: set the control's data path, then pass
			// the control to Connect.
			EhrRusC42010VCLibLinkBox.SetDataPath( AKUZ.Entities.CDA_SECTION_RESINFO_CONSULTATION.sipEhrRusC42010 );
			EhrRusC42010VCLibLinkBox.FetchAttributes = pathsTemp;
			Connect( EhrRusC42010VCLibLinkBox );

			// -- Протокол ----------------------------------------------------
			DbcProtocolTextBox.SetDataPath( CDA_SECTION_RESINFO_CONSULTATION.siaProtocol );
			Connect( DbcProtocolTextBox );

			// -- Заключение --------------------------------------------------
			ConclusionDbcTextBox.SetDataPath( CDA_SECTION_RESINFO_CONSULTATION.siaConclusion );
			Connect( ConclusionDbcTextBox );

			// -- Рекомендации ------------------------------------------------
			RecommendationsDbcTextBox.SetDataPath( CDA_SECTION_RESINFO_CONSULTATION.siaRecommendations );
			Connect( RecommendationsDbcTextBox );
			
			// ---------- Шифр по МКБ-10 ---------------------------------------
			mkbCodeLinkBox.SetDataPath( CDA_SECTION_RESINFO_CONSULTATION.siaMKBCode );
			Connect( mkbCodeLinkBox );


			// -- Описание МКБ-10 -----------------------------------------------
			MKBDescDbcTextBox.SetDataPath( CDA_SECTION_RESINFO_CONSULTATION.siaMKBDesc );
			Connect( MKBDescDbcTextBox );
			
			// -- Описание МКБ патологии -----------------------------------------------
			PatMKBDescDbcTextBox.SetDataPath( CDA_SECTION_RESINFO_CONSULTATION.siaPatMKBDesc );
			Connect( PatMKBDescDbcTextBox );
						
			// -- Результат консультации --------------------------------------
			pathsTemp = new PathsCollection();
			pathsTemp.Add( EHR_RUS_UFV619E3SU.siaIdEHR );
			pathsTemp.Add( EHR_RUS_UFV619E3SU.siaNameEHR );

			EhrRusUfv619e3suVCLibLinkBox.SetDataPath( CDA_SECTION_RESINFO_CONSULTATION.sipEhrRusUfv619e3su );
			EhrRusUfv619e3suVCLibLinkBox.FetchAttributes = pathsTemp;
			Connect( EhrRusUfv619e3suVCLibLinkBox );	
		}

		///------------------------------------------------------------------
		private void mkbCodeLinkBox_OnEdited( object sender, EventArgs e )
		{
			// Only an MKB record yields a description; anything else, including a
			// cleared box, sets the description to null rather than leaving the text of the
			// previous code.
			MKB ehrRusMkb = mkbCodeLinkBox.DataObject as MKB;
			if( ehrRusMkb != null )
			{
				CdaSectionResinfoConsultation.MKBDesc.Value = ehrRusMkb.Name.Value;
			}
			else
			{
				CdaSectionResinfoConsultation.MKBDesc.IsNull = true;
			}

			// The description was written directly to the entity rather than through the text box,
			// so the box is refreshed to show the new text or the nulled value.
			MKBDescDbcTextBox.RefreshData();
		}

		///------------------------------------------------------------------
		private void PatMkbCodeLinkBox_OnEdited( object sender, EventArgs e )
		{
			// Same rule as the diagnosis code: a chosen MKB record fills the pathology
			// description, and anything else nulls it.
			MKB ehrRusMkb = PatMkbCodeLinkBox.DataObject as MKB;
			if( ehrRusMkb != null )
			{
				CdaSectionResinfoConsultation.PatMKBDesc.Value = ehrRusMkb.Name.Value;
			}
			else
			{
				CdaSectionResinfoConsultation.PatMKBDesc.IsNull = true;
			}

			PatMKBDescDbcTextBox.RefreshData();
		}
		#endregion
			
		#region Properties
		///------------------------------------------------------------------
		private AKUZ.Entities.CDA_SECTION_RESINFO_CONSULTATION CdaSectionResinfoConsultation
		{
			// A direct cast, not "as": if DataObjectAtPath holds another type, it throws
			// InvalidCastException. A null object passes through as null, and the handlers above
			// then fail when they dereference it.
			get{ return ( AKUZ.Entities.CDA_SECTION_RESINFO_CONSULTATION )DataObjectAtPath; }
		}

		#endregion
	}
}
