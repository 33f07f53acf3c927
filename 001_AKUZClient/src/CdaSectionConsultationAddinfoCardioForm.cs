/*
 * Binds a CDA_SECTION_CONSULTATION_ADDINFO_CARDIO object to its editing controls and manages its
 * optional OKS sub-object. CustomInitControls links each single-valued control to one property
 * path. It also links each of the nine list views to one collection and shows a single column: the
 * name attribute of the reference entry that each item points to. The current object is read
 * afresh from DataObjectAtPath on every access. Adding OKS data works on a clone and is merged
 * back only when the opened form finishes. Deleting asks for confirmation and then clears the
 * reference on the live object.
 */
using System;
using VCLib.Expressions;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма просмотра и редактирования объекта типа AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
    /// </summary>
    public partial class CdaSectionConsultationAddinfoCardioForm : AKUZDataForm
    {
		/// <summary>
		/// Текущий объект
		/// </summary>
		private CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio
		{
			get
			{
				// An explicit cast, so a DataObjectAtPath of another type throws
				// InvalidCastException, while null passes through and fails later at the first
				// member access.
				return (CDA_SECTION_CONSULTATION_ADDINFO_CARDIO) DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSectionConsultationAddinfoCardioForm()
		{
			// Only builds the controls declared in the designer part; binding them to data is done
			// in CustomInitControls.
			InitializeComponent();
		}

		/// <summary>
		///	Создание реквизитов формы
		/// </summary>
		// Инициализация компонентов формы
		protected override void CustomInitControls()
		{
			// Every control follows the same two steps: its data path is set first, then Connect
			// registers it with the form.
			AssessmentOfConsciousnessVCLibLinkBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sipAssessmentOfConsciousness);
			Connect(AssessmentOfConsciousnessVCLibLinkBox);
			PresenceOfEdemaDbcComboBoxTbl.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sichPresenceOfEdema);
			Connect(PresenceOfEdemaDbcComboBoxTbl);
			// List views are bound to a collection property. Attributes supplies one column path
			// per column header, running through the item's link property to the linked entry's
			// name. ParentPath names that link property.
			CardioLocalizationEdemasDbcListView.SetDataPath(new Path(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sicCardioLocalizationEdemas));
			CardioLocalizationEdemasDbcListView.Attributes = new PathsList(new Path(CARDIO_LOCALIZATION_EDEMA.sipEhrRusK474KQSJEB, EHR.Entities.EHR_RUS_K474KQSJEB.siaNameEHR));
			CardioLocalizationEdemasDbcListView.ParentPath = new Path(CARDIO_LOCALIZATION_EDEMA.sipEhrRusK474KQSJEB);
			Connect(CardioLocalizationEdemasDbcListView);
			CardioSkinAssessmentsDbcListView.SetDataPath(new Path(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sicCardioSkinAssessments));
			CardioSkinAssessmentsDbcListView.Attributes = new PathsList(new Path(CARDIO_SKIN_ASSESSMENT.sipEhrRusJ7N76L1P3R, EHR.Entities.EHR_RUS_J7N76L1P3R.siaNameEHR));
			CardioSkinAssessmentsDbcListView.ParentPath = new Path(CARDIO_SKIN_ASSESSMENT.sipEhrRusJ7N76L1P3R);
			Connect(CardioSkinAssessmentsDbcListView);
			CardioBreathAssessmentsDbcListView.SetDataPath(new Path(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sicCardioBreathAssessments));
			CardioBreathAssessmentsDbcListView.Attributes = new PathsList(new Path(CARDIO_BREATH_ASSESSMENT.sipEhrRusPq4nbgfejo, EHR.Entities.EHR_RUS_PQ4NBGFEJO.siaNameEHR));
			CardioBreathAssessmentsDbcListView.ParentPath = new Path(CARDIO_BREATH_ASSESSMENT.sipEhrRusPq4nbgfejo);
			Connect(CardioBreathAssessmentsDbcListView);
			CardioAssessmentHeartSoundssDbcListView.SetDataPath(new Path(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sicCardioAssessmentHeartSoundss));
			CardioAssessmentHeartSoundssDbcListView.Attributes = new PathsList(new Path(CARDIO_ASSESSMENT_HEART_SOUNDS.sipEhrRusOep30qtp19, EHR.Entities.EHR_RUS_OEP30QTP19.siaNameEHR));
			CardioAssessmentHeartSoundssDbcListView.ParentPath = new Path(CARDIO_ASSESSMENT_HEART_SOUNDS.sipEhrRusOep30qtp19);
			Connect(CardioAssessmentHeartSoundssDbcListView);
			// The heart murmur combo box is bound here, between the heart sounds and murmur
			// description lists, rather than next to the other combo box.
			HeartMurmurDbcComboBoxTbl.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sichHeartMurmur);
			Connect(HeartMurmurDbcComboBoxTbl);
			CardioDescHeartMurmursDbcListView.SetDataPath(new Path(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sicCardioDescHeartMurmurs));
			CardioDescHeartMurmursDbcListView.Attributes = new PathsList(new Path(CARDIO_DESC_HEART_MURMUR.sipEhrRusUadvqov75m, EHR.Entities.EHR_RUS_UADVQOV75M.siaNameEHR));
			CardioDescHeartMurmursDbcListView.ParentPath = new Path(CARDIO_DESC_HEART_MURMUR.sipEhrRusUadvqov75m);
			Connect(CardioDescHeartMurmursDbcListView);
			CardioPulseDescsDbcListView.SetDataPath(new Path(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sicCardioPulseDescs));
			CardioPulseDescsDbcListView.Attributes = new PathsList(new Path(CARDIO_PULSE_DESC.sipEhrRusS7L4S0Q4DG, EHR.Entities.EHR_RUS_S7L4S0Q4DG.siaNameEHR));
			CardioPulseDescsDbcListView.ParentPath = new Path(CARDIO_PULSE_DESC.sipEhrRusS7L4S0Q4DG);
			Connect(CardioPulseDescsDbcListView);
			CardioTongueDescsDbcListView.SetDataPath(new Path(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sicCardioTongueDescs));
			CardioTongueDescsDbcListView.Attributes = new PathsList(new Path(CARDIO_TONGUE_DESC.sipEhrRusSihg35b0gc, EHR.Entities.EHR_RUS_SIHG35B0GC.siaNameEHR));
			CardioTongueDescsDbcListView.ParentPath = new Path(CARDIO_TONGUE_DESC.sipEhrRusSihg35b0gc);
			Connect(CardioTongueDescsDbcListView);
			CardioBellyDescsDbcListView.SetDataPath(new Path(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sicCardioBellyDescs));
			CardioBellyDescsDbcListView.Attributes = new PathsList(new Path(CARDIO_BELLY_DESC.sipEhrRus6up84pbioq, EHR.Entities.EHR_RUS_6UP84PBIOQ.siaNameEHR));
			CardioBellyDescsDbcListView.ParentPath = new Path(CARDIO_BELLY_DESC.sipEhrRus6up84pbioq);
			Connect(CardioBellyDescsDbcListView);
			LiverDescVCLibLinkBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sipLiverDesc);
			Connect(LiverDescVCLibLinkBox);
			CardioCharactPulsLowerArteriessDbcListView.SetDataPath(new Path(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.sicCardioCharactPulsLowerArteriess));
			CardioCharactPulsLowerArteriessDbcListView.Attributes = new PathsList(new Path(CARDIO_CHARACT_PULS_LOWER_ARTERIES.sipEhrRusGfh8v2jtq2, EHR.Entities.EHR_RUS_GFH8V2JTQ2.siaNameEHR));
			CardioCharactPulsLowerArteriessDbcListView.ParentPath = new Path(CARDIO_CHARACT_PULS_LOWER_ARTERIES.sipEhrRusGfh8v2jtq2);
			Connect(CardioCharactPulsLowerArteriessDbcListView);
			// The multiline text box is bound to a plain attribute (sia prefix), unlike the link
			// boxes (sip) and combo boxes (sich).
			LocalDisorderPulsationDbcTextBox.SetDataPath(CDA_SECTION_CONSULTATION_ADDINFO_CARDIO.siaLocalDisorderPulsation);
			Connect(LocalDisorderPulsationDbcTextBox);



		}
		
		//Обработка нажатия кнопки добавления ОКС
		private void AddOKSDataButton_Click(object sender, EventArgs e)
		{
			// Edits go to a clone, so cancelling the opened form leaves the current object
			// unchanged. Changes reach it only through MergeFrom below.
			var cardio = (CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)CdaSectionConsultationAddinfoCardio.Clone();
			CDA_CONSULTATION_ADDINFO_CARDIO_OKS CdaConsultationAddinfoCardioOks = cardio.CdaConsultationAddinfoCardioOks;
			// When no OKS object exists yet, one is created in the clone's Apartment and linked in
			// both directions, so the opened form can navigate back to the section.
			if (CdaConsultationAddinfoCardioOks == null)
			{
				CdaConsultationAddinfoCardioOks = CDA_CONSULTATION_ADDINFO_CARDIO_OKS.GetInstance(true, cardio.Apartment);
				CdaConsultationAddinfoCardioOks.CdaSectionConsultationAddinfoCardio = cardio;
				cardio.CdaConsultationAddinfoCardioOks = CdaConsultationAddinfoCardioOks;
			}

			bool isFinished;
			// The 'as' cast yields null if the form returns something other than an OKS object.
			// isFinished reports whether the form was completed rather than abandoned.
			CdaConsultationAddinfoCardioOks = OpenFormProcess.Run(CdaConsultationAddinfoCardioOks, true, null, this, null, out isFinished) as CDA_CONSULTATION_ADDINFO_CARDIO_OKS;
			
			// Both conditions must hold; otherwise the clone, including any newly created OKS
			// object, is simply dropped.
			if (CdaConsultationAddinfoCardioOks != null && isFinished)
			{
				CdaSectionConsultationAddinfoCardio.MergeFrom(cardio);
                // Marks the form as changed after the merge.
                SetDirty();
			}
		}

		//Обработка нажатия кнопки удаления ОКС
		private void DelOKSDataButton_Click(object sender, EventArgs e)
		{
			// With nothing to delete, a message is shown and the handler returns without asking
			// for confirmation.
			if(CdaSectionConsultationAddinfoCardio.CdaConsultationAddinfoCardioOks == null)
			{
				System.Windows.Forms.MessageBox.Show("Данные осмотра при остром коронарном синдроме не найдены!");
				return;
			}

			if (System.Windows.Forms.MessageBox.Show("Вы действительно хотите удалить данные осмотра при остром коронарном синдроме?", 
				"Удаление", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
				== System.Windows.Forms.DialogResult.Yes)
			{
				// Only a Yes answer removes the data, by clearing the reference directly on the
				// current object; no clone is involved.
				CdaSectionConsultationAddinfoCardio.CdaConsultationAddinfoCardioOks = null;
			}
		}
    }
}
