/*
 * Edits a CDA_SECTION_DOCINFO_INDICATIONS record: each input control is bound to one of its
 * attributes, and two handlers change its linked data directly. The educational-institution button
 * changes its text and icon depending on whether that link is set, and opens the linked record's
 * form for editing or creation. The diagnosis list's add action opens a filtered picker and turns
 * each chosen entry into a new child diagnosis. After every accepted change the form is marked
 * dirty and refreshed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using VCLib.Processes.UI;
using AKUZ.Client;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client {
	public partial class CdaSectionDocinfoIndicationsForm: AKUZDataForm {

		/// <summary>
		/// Casts the form's bound object, so the form only works when DataObjectAtPath holds this
		/// entity type.
		/// </summary>
		private CDA_SECTION_DOCINFO_INDICATIONS CdaSectionDocinfoIndications {
			get {
				return (CDA_SECTION_DOCINFO_INDICATIONS)DataObjectAtPath;
			}
		}
		
		public CdaSectionDocinfoIndicationsForm() {
			InitializeComponent();
		}
        
        /// <summary>
        /// Each control is given its attribute path first and then connected to the form, so the
        /// binding knows which attribute to read and write.
        /// </summary>
        protected override void CustomInitControls() {
            
			EhrRusC43005VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_INDICATIONS.sipEhrRusC43005);
 this.Connect(EhrRusC43005VCLibLinkBox); 			CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_INDICATIONS.siaComment);
 this.Connect(CommentDbcTextBox); 			DateStartDocumentVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_INDICATIONS.siaDateStartDocument);
 this.Connect(DateStartDocumentVCLibDateBox); 			DateEndDocumentVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_INDICATIONS.siaDateEndDocument);
 this.Connect(DateEndDocumentVCLibDateBox); 			EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_INDICATIONS.sipEhrRus876TV2P893);
 this.Connect(EhrRus876TV2P893VCLibLinkBox); 			CdaSectionChildDgnsDbcListView2.SetDataPath(CDA_SECTION_DOCINFO_INDICATIONS.sicCdaSectionChildDgns);
 this.Connect(CdaSectionChildDgnsDbcListView2); 
        }
		/// <summary>
		/// Adds the institution link to the attributes the form needs loaded, because RefreshData
		/// and the button handler read InformationEducationalInstitution, which has no bound
		/// control.
		/// </summary>
		public override PriteTra.Expression.PathsCollection
 GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Path(CDA_SECTION_DOCINFO_INDICATIONS.sipInformationEducationalInstitution));
			return result;
		}

		/// <summary>
		/// Sets the button's icon and text before the base refresh: an "open" caption when an
		/// institution is linked, a "fill in" caption when it is not.
		/// </summary>
		public override void RefreshData() {
            if (CdaSectionDocinfoIndications.InformationEducationalInstitution != null) {
                FillEducationOrganizationButton.Image = Properties.Resources.ok;
                FillEducationOrganizationButton.Text = "Открыть сведения об учебном заведении";
            } else {
                FillEducationOrganizationButton.Image = Properties.Resources.on_16;
                FillEducationOrganizationButton.Text = "Заполнить сведения об учебном заведении";
            }
			base.RefreshData();
		}

        /// <summary>
        /// Both branches edit a clone and merge back only when the opened form returns a non-null
        /// institution, so a null result leaves the live record unchanged.
        /// </summary>
        private void FillEducationOrganizationButton_Click(object sender, EventArgs e) {
            if (CdaSectionDocinfoIndications.InformationEducationalInstitution == null) { //создание
                CDA_SECTION_DOCINFO_INDICATIONS newCdaSectionDocinfoIndications = CdaSectionDocinfoIndications.Clone() as CDA_SECTION_DOCINFO_INDICATIONS;
                // The new institution is created in the clone's Apartment, not in the live
                // record's.
                INFORMATION_EDUCATIONAL_INSTITUTION newInformationEducationalInstitution = (INFORMATION_EDUCATIONAL_INSTITUTION)newCdaSectionDocinfoIndications.Apartment.GetInstance("AKUZ.INFORMATION_EDUCATIONAL_INSTITUTION", true);
                newInformationEducationalInstitution = OpenFormProcess.Run(newInformationEducationalInstitution, true, null, this) as INFORMATION_EDUCATIONAL_INSTITUTION;
                if (newInformationEducationalInstitution != null) {
                    // The clone's state is merged into the live section before the new institution
                    // reference is assigned.
                    CdaSectionDocinfoIndications.MergeFrom(newCdaSectionDocinfoIndications);
                    CdaSectionDocinfoIndications.InformationEducationalInstitution = newInformationEducationalInstitution;
                    SetDirty();
                    RefreshData();
                }
            } else { //открытие
                INFORMATION_EDUCATIONAL_INSTITUTION newInformationEducationalInstitution = (INFORMATION_EDUCATIONAL_INSTITUTION)CdaSectionDocinfoIndications.InformationEducationalInstitution.Clone();
                newInformationEducationalInstitution = OpenFormProcess.Run(newInformationEducationalInstitution, true, null, this) as INFORMATION_EDUCATIONAL_INSTITUTION;
                if (newInformationEducationalInstitution != null) {
                    CdaSectionDocinfoIndications.InformationEducationalInstitution.MergeFrom(newInformationEducationalInstitution);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Looks up the reference-book ID for the child diagnosis attribute, then opens a
        /// multi-select list of EHR_RUS_FD6J8D0BTJ entries filtered by that ID.
        /// </summary>
        private void CdaSectionChildDgnsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            object ehrRusRefBookID = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SECTION_CHILD_DGN", "EhrRusFd6j8d0btj");

            StandardListFormParameters parameters = new StandardListFormParameters() {
                Entity = "EHR.EHR_RUS_FD6J8D0BTJ",
                FetchAttributes = new PathsCollection {
                    new Path(EHR_RUS_FD6J8D0BTJ.siaNameEHR),
                    new Path(EHR_RUS_FD6J8D0BTJ.siaICD10),
                    new Path(EHR_RUS_FD6J8D0BTJ.siaFEATURES)
                },
                AutoSelectNewObject = true,
                MultiSelect = true,
                HiddenFilterLexem = new Criterion(new Path(EHR_RUS_FD6J8D0BTJ.sipEhrRusRefBooks), new ConstOperand(ehrRusRefBookID))
            };

            // The result may be a QueryResult for a multiple choice or a single
            // EHR_RUS_FD6J8D0BTJ; any other result adds nothing.
            object executedprocess = OpenListProcess.Run(parameters, true);
			if( executedprocess is QueryResult) {
				QueryResult _qr = (QueryResult)executedprocess;
				// An empty QueryResult adds no children and leaves the form clean.
				if(_qr?.Count>0) {
					foreach(EHR_RUS_FD6J8D0BTJ item in _qr) {
						((CDA_SECTION_CHILD_DGN)CdaSectionDocinfoIndications.CdaSectionChildDgns.AddNewChild()).EhrRusFd6j8d0btj= item;
			    }
					// Marks the form dirty and refreshes the list once, after all chosen entries
					// are added.
					SetDirty();
				    CdaSectionChildDgnsDbcListView2.RefreshData();
				}
			}else
			if( executedprocess is EHR_RUS_FD6J8D0BTJ) {
				((CDA_SECTION_CHILD_DGN)CdaSectionDocinfoIndications.CdaSectionChildDgns.AddNewChild()).EhrRusFd6j8d0btj = (EHR_RUS_FD6J8D0BTJ)executedprocess;
				// A single chosen entry becomes one new child diagnosis, followed by the same
				// dirty mark and list refresh.
				SetDirty();
				CdaSectionChildDgnsDbcListView2.RefreshData();
			}
		}
	}
}
