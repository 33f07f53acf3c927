/*
 * Binds an edit form to a CDA_CODING_PREVIOUS_PREGNANCIES object: CustomInitControls gives each
 * designer control one attribute or child-collection path and connects it to the form. The Add
 * action of the obstetric-path list is handled here. The handler opens a list of EHR_RUS_MKB308
 * entries filtered to one reference book and appends a CDA_OBSTETRIC_PATH child for each chosen
 * entry. It then marks the form dirty and refreshes it.
 */
using System.Windows.Forms;
using AKUZ.Client.Base;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Context;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Domain;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Customization;
using PriteTra.UI.Layout;

namespace AKUZ.Client
{
	public partial class CdaCodingPreviousPregnanciesForm : AKUZDataForm
	{
		/// <summary>
		/// Read from DataObjectAtPath on every access; because of the as cast it yields null when
		/// the bound object is of another type.
		/// </summary>
		private CDA_CODING_PREVIOUS_PREGNANCIES CdaCodingPreviousPregnancies
		{ 
			get { return DataObjectAtPath as CDA_CODING_PREVIOUS_PREGNANCIES; }
		}

		public CdaCodingPreviousPregnanciesForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// For every control the path is set before Connect, so the control is connected already
		/// knowing which field it edits.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRusHvp675VCLibLinkBox.SetDataPath(CDA_CODING_PREVIOUS_PREGNANCIES.sipEhrRusHvp675);
			this.Connect(EhrRusHvp675VCLibLinkBox);
			
			YearEndPregnVCLibDateBox.SetDataPath(CDA_CODING_PREVIOUS_PREGNANCIES.siaYearEndPregn);
			this.Connect(YearEndPregnVCLibDateBox);
			
			LinkPregnVRTDbcCheckBox.SetDataPath(CDA_CODING_PREVIOUS_PREGNANCIES.siaLinkPregnVRT);
			this.Connect(LinkPregnVRTDbcCheckBox);
			
			CdaObstetricPathsDbcListView2.SetDataPath(new Path(CDA_CODING_PREVIOUS_PREGNANCIES.sicCdaObstetricPaths));
			this.Connect(CdaObstetricPathsDbcListView2);
		}

		private void CdaObstetricPathsDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // Looks up the reference-book id for the EhrRusMkb308 attribute of CDA_OBSTETRIC_PATH;
            // it becomes the constant in the hidden filter below.
            object rbr = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_OBSTETRIC_PATH", "EhrRusMkb308");

            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_MKB308";
            p.AutoSelectNewObject = true;
            p.MultiSelect = true;
            p.Caption = "Выберите патологию";
            // A hidden filter cannot be changed by the user, so only entries whose EhrRusRefBooks
            // equals the looked-up id are offered.
            p.HiddenFilterLexem = new Criterion(
                new Path(EHR.Entities.EHR_RUS_MKB308.sipEhrRusRefBooks),
                new ConstOperand(rbr)
                );
            // With MultiSelect on, the result may be a QueryResult or a single entity, so both
            // shapes are handled.
            object result = OpenListProcess.Run(p, true);
            QueryResult collection = result as QueryResult;
            // An empty collection adds nothing and leaves the form clean.
            if (collection != null)
            {
                if (collection != null && collection.Count > 0)
                {
                    foreach (EHR.Entities.EHR_RUS_MKB308 pathology in collection)
                    {
                        CDA_OBSTETRIC_PATH cdaObstetricPath = CdaCodingPreviousPregnancies.CdaObstetricPaths.AddNewChild() as CDA_OBSTETRIC_PATH;
                        cdaObstetricPath.EhrRusMkb308 = pathology;
                    }
                    // Called once after the whole batch, so three chosen entries give three
                    // children and one refresh.
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // Any other result, including null, fails this cast and leaves the collection
                // unchanged.
                EHR.Entities.EHR_RUS_MKB308 newPathology = result as EHR.Entities.EHR_RUS_MKB308;
                if (newPathology != null)
                {
                    CDA_OBSTETRIC_PATH cdaObstetricPath = CdaCodingPreviousPregnancies.CdaObstetricPaths.AddNewChild() as CDA_OBSTETRIC_PATH;
                    cdaObstetricPath.EhrRusMkb308 = newPathology;
                    SetDirty();
                    RefreshData();
                }
            }
        }
	}
}
