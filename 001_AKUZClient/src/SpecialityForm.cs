/*
 * Edits a SPECIALITY record. CustomInitControls gives each data control its SPECIALITY attribute
 * or link path and connects it to the form, and the related-specialities grid takes two link
 * labels as its add and delete buttons. Adding opens a modal multi-select list of specialities and
 * turns each pick into a RELATED_SPECIALITY_LINK child of the current object.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.RelationsPrototype;
using PriteTra.Common.Constants;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using System.ComponentModel;
using VCLib.Expressions;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class SpecialityForm : AKUZDataForm
	{
		public SpecialityForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A direct cast, so a bound object of another type throws InvalidCastException when this
		/// is read.
		/// </summary>
		private SPECIALITY Speciality => (SPECIALITY)DataObjectAtPath;

		protected override void CustomInitControls()
		{
			// Every control gets its path through SetDataPath before Connect is called for it.
			ShortNameTextBox.SetDataPath(SPECIALITY.siaShortName);
			Connect(ShortNameTextBox);
			CodeNumBox.SetDataPath(SPECIALITY.siaCode);
			Connect(CodeNumBox);
			CodeMZTextBox.SetDataPath(SPECIALITY.siaCodeMz);
			Connect(CodeMZTextBox);
			NameTextBox.SetDataPath(SPECIALITY.siaName);
			Connect(NameTextBox);
			TFomsCodeNumBox.SetDataPath(SPECIALITY.siaTFomsCode);
			Connect(TFomsCodeNumBox);
			EhrRusH3HSN15M3NVCLibLinkBox.SetDataPath(SPECIALITY.sipEhrRusH3HSN15M3N);
			Connect(EhrRusH3HSN15M3NVCLibLinkBox);
			Uk23amlfl7VcLibLinkBox.SetDataPath(SPECIALITY.sipEhrRusUk23amlfl7);
			Connect(Uk23amlfl7VcLibLinkBox);
			ConsultationTypeVCLibLinkBox.SetDataPath(SPECIALITY.sipConsultationType);
			Connect(ConsultationTypeVCLibLinkBox);

			RelatedSpecialitiesDbcListView2.SetDataPath(SPECIALITY.sicRelatedSpecialityLinks);
			// The add link label triggers RelatedSpecialitiesDbcListView2_OnAdd, which the
			// designer subscribes to the grid's OnAdd event.
			RelatedSpecialitiesDbcListView2.SetAddButton(AddRelatedSpecLinkLabel);
			RelatedSpecialitiesDbcListView2.SetDelButton(DelRelatedSpecLinkLabel);
			//  Подключаем грид объектов к списку
			Connect(RelatedSpecialitiesDbcListView2);
			NameForFSSDbcTextBox.SetDataPath(SPECIALITY.siaNameForFSS);
			Connect(NameForFSSDbcTextBox);
			EhrRusBo2nf8pt7nLinkBox.SetDataPath(SPECIALITY.sipEhrRusBo2nf8pt7n);
			Connect(EhrRusBo2nf8pt7nLinkBox);
			EhrRusLs9r0q4vr4LinkBox.SetDataPath(SPECIALITY.sipEhrRusLs9r0q4vr4);
			Connect(EhrRusLs9r0q4vr4LinkBox);
		}
		#region Объекты
		private void RelatedSpecialitiesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters selectSpecParameter = new StandardListFormParameters();
			selectSpecParameter.Entity = "AKUZ.SPECIALITY";
			selectSpecParameter.Caption = "Выберите смежные специальности";
			selectSpecParameter.FetchAttributes = GetRequiredAttributes().GetCollection(
				new Path(new ILexem[] { SPECIALITY.sicRelatedSpecialityLinks, RELATED_SPECIALITY_LINK.sipRelatedSpeciality, PriteTra.Common.BaseObject.SSDisplayName }));
			// The hidden filter compares each speciality's name with the current speciality's
			// display name using NotEqual, so a speciality whose name matches is left out of the
			// choices.
			selectSpecParameter.HiddenFilterLexem = new Criterion(
				new Path(SPECIALITY.siaName), new ConstOperand(Speciality.DisplayName), CriterionOperator.NotEqual, true);
			selectSpecParameter.FetchAttributes = new PathsCollection(new Path(PriteTra.Common.BaseObject.SSDisplayName));
			selectSpecParameter.MultiSelect = true;

			// Each chosen speciality becomes a new child link in RelatedSpecialityLinks; an empty
			// selection adds nothing.
			foreach (SPECIALITY speciality in OpenListProcess.OpenListModalMultiSelect(selectSpecParameter))
			{
				((RELATED_SPECIALITY_LINK)Speciality.RelatedSpecialityLinks.AddNewChild()).RelatedSpeciality = speciality;
			}
			// The form is marked dirty and the grid refreshed even when no speciality was chosen.
			SetDirty();

			RelatedSpecialitiesDbcListView2.RefreshData();
		}
		#endregion
	}
}
