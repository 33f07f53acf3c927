/*
 * Binds the form's controls to the bound reference-document object and lets the user fill its
 * service list and linked card note. CustomInitControls gives each control a data path and
 * connects it, so the base form reads and writes those attributes. Adding to the services list
 * opens a multi-select list filtered by a looked-up reference book and creates one child row per
 * chosen entry. The card-note Add button opens a single-select list whose hidden filter depends on
 * Context, then copies the date, version-set ID, organization link and document type from the
 * chosen note. Every change calls SetDirty and RefreshData, and RefreshData keeps exactly one of
 * the two card-note buttons enabled.
 */
using System;
using System.Windows.Forms;
using PriteTra.Entities;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Справочник документов RENMEZO
	/// </summary>
	public partial class CdaReferenceDocRenmezoForm : AKUZDataForm
	{
		#region Свойства

		/// <summary>
		/// Cast of the bound object; throws if the form is bound to anything other than
		/// CDA_REFERENCE_DOC_RENMEZO.
		/// </summary>
		private CDA_REFERENCE_DOC_RENMEZO CdaRefDoc => (CDA_REFERENCE_DOC_RENMEZO)DataObjectAtPath;
		#endregion

		public CdaReferenceDocRenmezoForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
		    // Each control gets SetDataPath and then Connect; the services list shows two columns,
		    // a code and a name, both reached through each child row's sipEhrRus5p7qt9v2nb link.
		    ServicesVcLibListView.SetDataPath(CDA_REFERENCE_DOC_RENMEZO.sicCdaServiceWithinDocAkeneos);
		    ServicesVcLibListView.Attributes = new PathsList(new Path(
		        CDA_SERVICE_WITHIN_DOC_RENMEZO.sipEhrRus5p7qt9v2nb,
                EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR),
		        new Path(
                    CDA_SERVICE_WITHIN_DOC_RENMEZO.sipEhrRus5p7qt9v2nb, 
                    EHR.Entities.EHR_RUS_QJKK2UVPCU.siaNameEHR));
            Connect(ServicesVcLibListView);
		    DocDateVcLibDateBox.SetDataPath(CDA_REFERENCE_DOC_RENMEZO.siaCreateDocDate);
            Connect(DocDateVcLibDateBox);
            EhrRusMdr308VcLibLinkBox.SetDataPath(CDA_REFERENCE_DOC_RENMEZO.sipRefDocMO);
            Connect(EhrRusMdr308VcLibLinkBox);
		    DocVersionsIdDbcTextBox.SetDataPath(CDA_REFERENCE_DOC_RENMEZO.siaDocumentVersionSetID);
            Connect(DocVersionsIdDbcTextBox);
            EhrRusNjatrjirhqVcLibLinkBox.SetDataPath(CDA_REFERENCE_DOC_RENMEZO.sipEhrRusNjatrjirhq);
            Connect(EhrRusNjatrjirhqVcLibLinkBox);
		}

		/// <summary>
		/// refBookID narrows the list to entries whose sipEhrRusRefBooks equals it. The result is
		/// handled either as a QueryResult, adding one child row per selected entry, or as a single
		/// entry; anything else, including null, leaves the document unchanged.
		/// </summary>
		private void ServicesVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object refBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SERVICE_WITHIN_DOC_RENMEZO", "EhrRus5p7qt9v2nb");
			object result = OpenListProcess.Run(new PriteTra.Common.UI.StandardListFormParameters
			{
				Entity = "EHR.EHR_RUS_5P7QT9V2NB",
				AutoSelectNewObject = true,
				MultiSelect = true,
				Caption = "Выберите медицинскую услугу",
				FetchAttributes = new PathsCollection
					{
						EHR_RUS_5P7QT9V2NB.siaCodeEHR,
						EHR_RUS_5P7QT9V2NB.siaNameEHR,
					},
				HiddenFilterLexem = new Criterion(
						 new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks),
						 new ConstOperand(refBookID))
			}, true);
			var res = result as PriteTra.Common.QueryResult;
			if (res != null)
			{
				if (res != null && res.Count > 0)
				{
					foreach (var vyborka in res)
					{
						EHR_RUS_5P7QT9V2NB eh = (EHR_RUS_5P7QT9V2NB)vyborka;
						((CDA_SERVICE_WITHIN_DOC_RENMEZO)(CdaRefDoc.CdaServiceWithinDocAkeneos.AddNewChild())).EhrRus5p7qt9v2nb = eh;
					}
					// Marked dirty and refreshed once after the loop rather than per row; an empty
					// result skips both.
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				var eh = result as EHR_RUS_5P7QT9V2NB;
				if (eh != null)
				{
					((CDA_SERVICE_WITHIN_DOC_RENMEZO)(CdaRefDoc.CdaServiceWithinDocAkeneos.AddNewChild())).EhrRus5p7qt9v2nb = eh;
					SetDirty();
					RefreshData();
				}
			}
		}
		
		public override void RefreshData()
		{
			// With a card note set, only Delete is enabled; without one, only Add is enabled,
			// matching the designer's initial state where Delete starts disabled.
			if (CdaRefDoc.CardNote != null)
			{
				CardNoteAdd.Enabled = false;
				CardNoteDelete.Enabled = true;
			}
			else
			{
				CardNoteAdd.Enabled = true;
				CardNoteDelete.Enabled = false;
			}
			base.RefreshData();
		}

		private void CardNoteDelete_Click(object sender, EventArgs e)
		{
			// Clearing the note and refreshing re-enables Add and disables Delete.
			CdaRefDoc.CardNote = null;
			RefreshData();
			SetDirty();
		}

		private void CardNoteAdd_Click(object sender, EventArgs e)
		{
		    // Base criterion: only card notes whose siaEmdrBaseObjectID passes IsNot against an
		    // argument-less ConstOperand.
		    Criteria filter = new Criteria(ConditionType.And);
		    filter.Add(new Criterion(new Path(CARD_NOTE.siaEmdrBaseObjectID), new ConstOperand(), CriterionOperator.IsNot));
		    // Any other Context adds nothing, so the list is filtered by the base criterion alone.
		    switch (Context)
		    {
                case "CdaIRRenmezoContext":
                    // The path is added to the fetch attributes and fetched before it is read, so
                    // the chain down to EhrRusNjatrjirhq is loaded. If that type is null, an
                    // exception is thrown and no list opens; otherwise notes must have the same
                    // type object.
                    CdaRefDoc.CdaSectionReferenceDocsRenmezo.CdaInstrumentalResearchProtocolRenmezo.FetchAttributes.Add(
                        new Path(
                            CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO.sipCardNote, 
                            CARD_NOTE.sipEmdrDocType, 
                            EMDR_DOC_TYPE.sipEhrRusNjatrjirhq));
                    CdaRefDoc.CdaSectionReferenceDocsRenmezo.CdaInstrumentalResearchProtocolRenmezo.Fetch();
                    EHR_RUS_NJATRJIRHQ enumDocIR = CdaRefDoc.CdaSectionReferenceDocsRenmezo.CdaInstrumentalResearchProtocolRenmezo.CardNote.EmdrDocType.EhrRusNjatrjirhq;
                    if (enumDocIR == null)
                        throw new Exception("Не указан тип текущего СЭМД-документа");
		            filter.Add(new Criterion(
		                new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusNjatrjirhq),
		                new BaseObjectOperand(enumDocIR)));
		            break;
                // Both contexts share one criterion: the note type's code must equal "SMSV1".
                case "CdaConsultationProtocolRenmezoContext":
                case "CdaHospitalDischargeEpicrisisRenmezoFormContext":
                    filter.Add(new Criterion(
                        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusNjatrjirhq, EHR_RUS_NJATRJIRHQ.siaCodeEHR),
                        new ConstOperand("SMSV1")));
		            break;
            }
			// The fetch attributes cover every path read after selection: posting date, base
			// object ID, document type and the chain from Post to EhrRusMdr308.
			PriteTra.Common.UI.StandardListFormParameters param = new PriteTra.Common.UI.StandardListFormParameters
			{
				Entity = "AKUZ.CARD_NOTE",
				AutoSelectNewObject = true,
				Caption = "Выберите документ",
				MultiSelect = false,
				FetchAttributes = new PathsCollection
				{
					AMBULANCE_CARD_RECORD.siaPostingDate,
					CARD_NOTE.siaEmdrBaseObjectID,
					new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusNjatrjirhq), 
					new Path(CARD_NOTE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308)
				},
				HiddenFilterLexem = filter
            };
			// A null result, whether from a cancelled dialog or a non-CARD_NOTE object, leaves the
			// document untouched.
			CARD_NOTE x = OpenListProcess.OpenListModal(param) as CARD_NOTE;
			if (x != null)
			{
				CdaRefDoc.CardNote = x;
				CdaRefDoc.CreateDocDate.Value = x.PostingDate.Value;
			    CdaRefDoc.DocumentVersionSetID.Value = x.EmdrBaseObjectID.Value;
			    CdaRefDoc.RefDocMO = x.Post.Division.Branch.LpuMain.EhrRusMdr308;
			    // The type is copied only when the note has a CdaDocument; otherwise
			    // EhrRusNjatrjirhq keeps its previous value.
			    if (x.CdaDocument != null)
			    {
			        CdaRefDoc.EhrRusNjatrjirhq = x.CdaDocument.CardNote.EmdrDocType.EhrRusNjatrjirhq;
			    }
			    SetDirty();
				RefreshData();
			}
		}
	}
}
