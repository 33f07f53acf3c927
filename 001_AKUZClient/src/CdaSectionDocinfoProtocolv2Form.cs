/*
 * Editor panel for a CDA_SECTION_DOCINFO_PROTOCOLV2 object, laid out on two tabs by the designer
 * part of the class. CustomInitControls gives each bound text, date and link control its attribute
 * path on that object and then registers it with Connect. The social-group list is filled by hand
 * in its OnAdd handler. That handler opens a filtered reference-book picker and adds one child row
 * per picked entry, up to two rows in total. It then marks the form dirty and reloads the list so
 * the new rows show.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionDocinfoProtocolv2Form : AKUZDataForm
	{
		/// <summary>
		/// Typed view of the object this form edits; the cast throws InvalidCastException if
		/// DataObjectAtPath holds another entity type.
		/// </summary>
		private CDA_SECTION_DOCINFO_PROTOCOLV2 CdaSectionDocinfoProtocolv2 {
			get { return (CDA_SECTION_DOCINFO_PROTOCOLV2)DataObjectAtPath; }
		}
		
		public CdaSectionDocinfoProtocolv2Form()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each SetDataPath/Connect pair binds one control to one attribute or reference of the
		/// section object; the list view is bound to the child collection the OnAdd handler appends
		/// to.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.InformDecisionDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.siaInformDecision);
			this.Connect(this.InformDecisionDbcTextBox);
			this.DecisionTextDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.siaDecisionText);
			this.Connect(this.DecisionTextDbcTextBox);
			this.EhrRusCvha0s00qdVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.sipEhrRusCvha0s00qd);
			this.Connect(this.EhrRusCvha0s00qdVCLibLinkBox);
			this.EhrRusC42009VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.sipEhrRusC42009);
			this.Connect(this.EhrRusC42009VCLibLinkBox);
			this.DelayedHospitalizationDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.siaDelayedHospitalizationDate);
			this.Connect(this.DelayedHospitalizationDateVCLibDateBox);
			this.ListIssuesDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.siaListIssues);
			this.Connect(this.ListIssuesDbcTextBox);
			this.EhrRusU311I1V534VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.sipEhrRusU311I1V534);
			this.Connect(this.EhrRusU311I1V534VCLibLinkBox);
			this.ProtocolNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.siaProtocolNumber);
			this.Connect(this.ProtocolNumberDbcTextBox);
			this.DateProtocolVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.siaDateProtocol);
			this.Connect(this.DateProtocolVCLibDateBox);
			this.CdaBundleSocialgroupInfosDbcListView2.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.sicCdaBundleSocialgroupInfos);
			this.Connect(this.CdaBundleSocialgroupInfosDbcListView2);
			this.CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.siaComment);
			this.Connect(this.CommentDbcTextBox);
			this.EhrRusJa56skkptuVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.sipEhrRusJa56skkptu);
			this.Connect(this.EhrRusJa56skkptuVCLibLinkBox);
			this.EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_PROTOCOLV2.sipEhrRusVjqd8ittoj);
			this.Connect(this.EhrRusVjqd8ittojVCLibLinkBox);
		}
		
		/// <summary>
		/// Adds rows to CdaBundleSocialgroupInfos from a picker instead of leaving it to the list
		/// view's own add logic.
		/// </summary>
		void CdaBundleSocialgroupInfosDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The limit is checked before the picker opens and again for each row of a multi-select
			// pick, so the count never goes past two.
			if (CdaSectionDocinfoProtocolv2.CdaBundleSocialgroupInfos.Count >= 2) {
				MessageBox.Show("Секция \"Сведения о документе\" может иметь до двух элементов", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The returned value becomes the constant in the picker's filter below, so only rows
			// tied to this reference book are offered.
			object process = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_BUNDLE_SOCIALGROUP_INFO", "EhrRusH6K2RK7817");
			StandardListFormParameters param = new StandardListFormParameters();
			param.Entity = "EHR.EHR_RUS_H6K2RK7817";
			param.FetchAttributes = new PathsCollection(EHR_RUS_H6K2RK7817.siaNameEHR);
			param.AutoSelectNewObject = true;
			param.MultiSelect = true;
			param.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_H6K2RK7817.sipEhrRusRefBooks), new ConstOperand(process));
			// Returns a QueryResult when several rows are picked, otherwise a single entity; any
			// other result, including null, adds nothing.
			object ret = OpenListProcess.Run(param, true);
			if (ret is QueryResult) {
				if ((ret as QueryResult) != null && (ret as QueryResult).Count > 0) {
					foreach (BaseObject o in (ret as QueryResult))
					{
						// Caps a multi-select pick mid-loop: with one existing row and three
						// picked, only the first picked row is added.
						if (CdaSectionDocinfoProtocolv2.CdaBundleSocialgroupInfos.Count >= 2)
							break;
						EHR_RUS_H6K2RK7817 censA = (EHR_RUS_H6K2RK7817)o;
						(CdaSectionDocinfoProtocolv2.CdaBundleSocialgroupInfos.AddNewChild() as CDA_BUNDLE_SOCIALGROUP_INFO).EhrRusH6K2RK7817 = censA;
					}
					// Marks the form dirty so the added children get saved, then reloads the list
					// so they appear.
					this.SetDirty();
					CdaBundleSocialgroupInfosDbcListView2.RefreshData();
				}
			}
			else {
				// A single pick needs no cap check here, because the count was below two at the
				// start of the handler.
				EHR_RUS_H6K2RK7817 censA = ret as EHR_RUS_H6K2RK7817;
				if (censA != null) {
					(CdaSectionDocinfoProtocolv2.CdaBundleSocialgroupInfos.AddNewChild() as CDA_BUNDLE_SOCIALGROUP_INFO).EhrRusH6K2RK7817 = censA;
					this.SetDirty();
					CdaBundleSocialgroupInfosDbcListView2.RefreshData();
				}
			}
		}
	}
}
