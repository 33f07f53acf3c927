/*
 * Binds a planned lab study record to the form: a planned date, a method description and two child
 * collections, each filled from a reference-book picker. The record is the form's current data
 * object, read through a typed cast. Each add handler looks up a reference-book ID, opens a list
 * filtered to that book, and adds one child per chosen entry. After adding, the handler marks the
 * form dirty and refreshes it.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ;
using AKUZ.Entities;
using EHR.Entities;

using PriteTra.UI;
namespace AKUZ.Client
{
	/// <summary>
	///  ласс формы —ведени€ о планируемом лабораторном исследовании
	/// </summary>
	public partial class CdaVimisPlannedLabStudyForm : AKUZDataForm
	{
		/// <summary>
		/// The cast throws InvalidCastException if the bound data object is of any other type.
		/// </summary>
		CDA_VIMIS_PLANNED_LAB_STUDY CdaVimisPlannedLabStudy { get { return (CDA_VIMIS_PLANNED_LAB_STUDY)DataObjectAtPath; } }
		/// <summary>
		/// конструктор формы
		/// </summary>
		public CdaVimisPlannedLabStudyForm() : base() 
		{
			// ¬ызов метода, генерируемого конструктором дл€ инициализации компонент формы.      
			InitializeComponent();
		}

        /// <summary>
        /// »нициализаци€ полей формы.
        /// </summary>
        protected override void CustomInitControls()
		{
		  // Scalar fields bind through a cast Step, while the two lists bind through a Path built
		  // from the collection step. Each control gets its path before it is connected.
		  PlannedDateVCLibDateBox.SetDataPath((Step)CDA_VIMIS_PLANNED_LAB_STUDY.siaPlannedDate);
		  this.Connect(PlannedDateVCLibDateBox);
		  CdaVimisLabFslisDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_VIMIS_PLANNED_LAB_STUDY.sicCdaVimisLabFslis));
		  this.Connect(CdaVimisLabFslisDbcListView2);
		  CdaVimisLabNsusDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_VIMIS_PLANNED_LAB_STUDY.sicCdaVimisLabNsus));
		  this.Connect(CdaVimisLabNsusDbcListView2);
		  MethodStudyDescDbcTextBox.SetDataPath((Step)CDA_VIMIS_PLANNED_LAB_STUDY.siaMethodStudyDesc);
		  this.Connect(MethodStudyDescDbcTextBox);
		}
		
		/// <summary>
		/// ќбработчик действи€ добавлени€ ссылок в представлении, соответствующем COllection коллекции объектов CDA_VIMIS_LAB_FSLIS
		/// </summary>
		private void CdaVimisLabFslisDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
		  // The ID is found from the child entity name and its link attribute. It becomes a hidden
		  // filter, so the picker lists only entries of that reference book.
		  object RefBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_LAB_FSLI","EhrRusTtn3rj4bcg");
		  StandardListFormParameters flp = new StandardListFormParameters();
		  flp.Entity = "EHR.EHR_RUS_TTN3RJ4BCG";
		  flp.AutoSelectNewObject = true;
		  flp.MultiSelect = true;
		  flp.HiddenFilterLexem = new Criterion((new Path(EHR_RUS_TTN3RJ4BCG.sipEhrRusRefBooks)), new ConstOperand(RefBookID));
		  // With multi-select the picker can return a QueryResult of rows or a single object; the
		  // two branches below handle these cases.
		  object refValue = OpenListProcess.Run(flp, true);
		  QueryResult qr = refValue as QueryResult;
		  if (qr != null)	{
			// An empty result adds nothing and leaves the form clean.
			if ((qr != null) && (qr.Count > 0))
			{
				foreach (BaseObject bo in qr) {
					EHR_RUS_TTN3RJ4BCG ovalue = (EHR_RUS_TTN3RJ4BCG)bo;
					// Nothing checks for duplicates, so choosing an entry already in the
					// collection adds another child for it.
					CDA_VIMIS_LAB_FSLI cda_vimis_lab_fsli = (CDA_VIMIS_LAB_FSLI)CdaVimisPlannedLabStudy.CdaVimisLabFslis.AddNewChild();
					
					cda_vimis_lab_fsli.EhrRusTtn3rj4bcg = ovalue;
				}
				// Dirty marking and refresh run once, after all children are added, so the list
				// shows the new rows.
				this.SetDirty();
				this.RefreshData();
			}
		  } else {
			// Any other result, including null, falls through here without changing the record.
			EHR_RUS_TTN3RJ4BCG iEHR_RUS_TTN3RJ4BCG = refValue as EHR_RUS_TTN3RJ4BCG;
			if (iEHR_RUS_TTN3RJ4BCG != null) {
				
				CDA_VIMIS_LAB_FSLI cda_vimis_lab_fsli = (CDA_VIMIS_LAB_FSLI)CdaVimisPlannedLabStudy.CdaVimisLabFslis.AddNewChild();;
				cda_vimis_lab_fsli.EhrRusTtn3rj4bcg = iEHR_RUS_TTN3RJ4BCG;
				this.SetDirty();
				this.RefreshData();
			}
		  }
		}
		
		/// <summary>
		/// ќбработчик действи€ добавлени€ ссылок в представлении, соответствующем COllection коллекции объектов CDA_VIMIS_LAB_NSUS
		/// </summary>
		private void CdaVimisLabNsusDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
		  // This follows the same flow as the FSLI handler, but for the NSU collection, its entity
		  // and its reference book.
		  object RefBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_LAB_NSU","EhrRus5p7qt9v2nb");
		  StandardListFormParameters flp = new StandardListFormParameters();
		  flp.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
		  flp.AutoSelectNewObject = true;
		  flp.MultiSelect = true;
		  flp.HiddenFilterLexem = new Criterion((new Path(EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks)), new ConstOperand(RefBookID));
		  object refValue = OpenListProcess.Run(flp, true);
		  QueryResult qr = refValue as QueryResult;
		  if (qr != null)	{
			if ((qr != null) && (qr.Count > 0))
			{
				foreach (BaseObject bo in qr) {
					EHR_RUS_5P7QT9V2NB ovalue = (EHR_RUS_5P7QT9V2NB)bo;
					CDA_VIMIS_LAB_NSU cda_vimis_lab_nsu = (CDA_VIMIS_LAB_NSU)CdaVimisPlannedLabStudy.CdaVimisLabNsus.AddNewChild();;
					
					cda_vimis_lab_nsu.EhrRus5p7qt9v2nb = ovalue;
				}
				this.SetDirty();
				this.RefreshData();
			}
		  } else {
			EHR_RUS_5P7QT9V2NB iEHR_RUS_5P7QT9V2NB = refValue as EHR_RUS_5P7QT9V2NB;
			if (iEHR_RUS_5P7QT9V2NB != null) {
				
				CDA_VIMIS_LAB_NSU cda_vimis_lab_nsu = (CDA_VIMIS_LAB_NSU)CdaVimisPlannedLabStudy.CdaVimisLabNsus.AddNewChild();;
				cda_vimis_lab_nsu.EhrRus5p7qt9v2nb = iEHR_RUS_5P7QT9V2NB;
				this.SetDirty();
				this.RefreshData();
			}
		  }
		}
	}
}
