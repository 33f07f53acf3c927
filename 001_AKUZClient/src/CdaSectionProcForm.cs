/*
 * Binds a data form to a CDA_SECTION_PROC object: a patient name label, an editable consultations
 * grid and a research list, each connected to a path under the section, plus buttons to add,
 * change or delete its single lab-results child. On the first RefreshData it may switch to a
 * newborn validation context, sets the add button caption and builds a criterion from the
 * epicrisis's emergency event. Later, when the grid shows a link box editor, a handler subscribed
 * once applies that criterion to the examination lookup. Lab edits run on clones opened in a
 * separate form and are merged back, then the form is marked dirty.
 */
#region Using directive
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.UI.Common;
using AKUZ.Entities;


#endregion

namespace AKUZ.Client
{
	/// <summary>
	/// Окно лабораторных исследований и консультаций для формы эпикриза, родов и осмотра новорожденного
	/// </summary>
    public partial class CdaSectionProcForm : AKUZDataForm
	{
        /// <summary>
        /// Условие на выбор службы, указания по которой будут отображаться в окне поиска для лабораторных исследований
        /// </summary>
        private Criterion criterionForRamOnSelecting;
        /// <summary>
        /// Поле выбора ссылки в таблице консультаций, на событие выбора которого подписан обработчик
        /// </summary>
        private VCLibLinkBox _dbcLinkBox;

        /// <summary>
		/// Данные об услугах и консультациях
		/// </summary>
        private CDA_SECTION_PROC CdaSectionProc
        {
            // Every handler below reads the section through this cast, so an object of another
            // type at the data path throws InvalidCastException.
            get { return (CDA_SECTION_PROC)this.DataObjectAtPath; }
        }


        /// <summary>
        /// Guards the one-time setup in RefreshData, so the criterion is built from the data
        /// present at the first refresh only.
        /// </summary>
        private bool firstRefresh = true;

		/// <summary>
		/// Инициализация компонентов окна данных об услугах и консультациях
		/// </summary>
		public CdaSectionProcForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Patient label path walks section, maternity epicrisis, card record, ambulance card and
		/// patient down to the FIO attribute.
		/// </summary>
		protected override void CustomInitControls()
		{
			// связывание контролов с атрибутами объектов
            PatientdbcLabel.SetDataPath(new Path(
                CDA_SECTION_PROC.sipCdaMaterinityEpicris,
                CDA_MATERINITY_EPICRIS.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siacFIO));
            Connect(PatientdbcLabel);

			// услуги и консультации
            CdaConsultationsDbcListView2.SetDataPath((Path)CDA_SECTION_PROC.sicCdaConsultations);
            // Both link columns display the linked object's display name but edit the link path
            // itself through VCLibLinkBox editors, which EditingControlShowing hooks.
            CdaConsultationsDbcListView2.Columns.Add(
				new DbcDataGridViewColumn(
				new Path(CDA_CONSULTATION.sipMedicalExamination, BaseObject.SSDisplayName),
				(Path)CDA_CONSULTATION.sipMedicalExamination
				, typeof(PriteTra.UI.VCLibLinkBox)) { HeaderText = "Консультация", Width = 200 });
            CdaConsultationsDbcListView2.Columns.Add(
				new DbcDataGridViewColumn(
				new Path(CDA_CONSULTATION.sipResearch, BaseObject.SSDisplayName),
				(Path)CDA_CONSULTATION.sipResearch
				, typeof(PriteTra.UI.VCLibLinkBox)) { HeaderText = "Услуга", Width = 200 });
            // Priority uses the same path for display and editing, with a combo box editor.
            CdaConsultationsDbcListView2.Columns.Add(
                new DbcDataGridViewColumn(
                (Path)CDA_CONSULTATION.sichPriorityOfConsultation
                , (Path)CDA_CONSULTATION.sichPriorityOfConsultation
                , typeof(PriteTra.UI.DbcComboBoxTbl)) { HeaderText = "Приоритет", Width = 200 });
            Connect(CdaConsultationsDbcListView2);
            
            // лабораторные исследования
            CdaResearchsDbcListView2.SetDataPath((Path)CDA_SECTION_PROC.sicCdaResearchs);
            // Column paths go in the same order as the designer's three headers: date, research,
            // executor post.
            PathsList researchColumns = new PathsList();
            researchColumns.Add((Path)CDA_RESEARCH.siaExecuteDate);
            researchColumns.Add(new Path(CDA_RESEARCH.sipResearch, BaseObject.SSDisplayName));
            researchColumns.Add(new Path(CDA_RESEARCH.sipPost, BaseObject.SSDisplayName));
            CdaResearchsDbcListView2.Attributes = researchColumns;
            Connect(CdaResearchsDbcListView2);
             
		}

		/// <summary>
		/// Adds the lab child link to the attributes the base form requires, because RefreshData
		/// and both buttons read CdaSectionReslabMatherinityRenmezo.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection RequiredAttributes = base.GetRequiredAttributes(context);
            RequiredAttributes.Add((Path)CDA_SECTION_PROC.sipCdaSectionReslabMatherinityRenmezo);
			return RequiredAttributes;
		}

		public override void RefreshData()
		{
            //проверка контекста, если осмотр новорожденного, то используется контекст проверки новорожденного
		    if (firstRefresh)
		    {
                firstRefresh = false;
                // A plain string match; any other context keeps the default validation context.
                if (Context == "newBorn")
                {
                    ValidationContext = new NewBornValidationContext();
                }
                // With an existing lab child the caption reads "Изменить" and a click takes the
                // edit branch.
                if (CdaSectionProc.CdaSectionReslabMatherinityRenmezo != null)
                {
                    AddLabButton.Text = "Изменить";
                }

                // When the section has no epicrisis, em stays null and the criterion is still
                // built with that null operand.
                EMERGENCY_EVENT em = null;
                CDA_MATERINITY_EPICRIS materinityEpicris = CdaSectionProc.CdaMaterinityEpicris;
		        if (materinityEpicris != null) 
                    em = materinityEpicris.EmergencyEvent;
                
                criterionForRamOnSelecting = new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                    new BaseObjectOperand(em));
            }
			// Runs on every call, after the one-time setup, so the validation context is already
			// chosen when data loads.
			base.RefreshData();
		}

        /// <summary>
        /// Метод реализован для того, что бы при выборе консультации можно было поставить условие на отображение служб,
        /// указания по которым будут доступны для выбора.
        /// </summary>
        private void CdaConsultationsDbcListView2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the first link box editor is subscribed, guarded by _dbcLinkBox;
            // Rem_OnSelecting checks DataPath on each opening instead of assuming a column.
            if (CdaConsultationsDbcListView2.EditingControl is VCLibLinkBox && _dbcLinkBox == null)
            {
                var linkBox = (VCLibLinkBox)CdaConsultationsDbcListView2.EditingControl;
                linkBox.OnSelecting += new EventHandler(Rem_OnSelecting);
                _dbcLinkBox = linkBox;
            }
        }

        /// <summary>
        /// Обработчик события открытия окна поиска для добавления консультации у постов для выбранного компонента
        /// </summary>
        private void Rem_OnSelecting(object sender, EventArgs e)
        {
            var linkBox = (VCLibLinkBox)sender;
            {
                // Only the examination lookup gets the event filter and post attributes; the else
                // branch clears both so they do not carry over to the service column.
                if (linkBox.DataPath == (Path)CDA_CONSULTATION.sipMedicalExamination)
                {
                    if (criterionForRamOnSelecting != null)
                    {
                        var criterion = new Criteria();
                        criterion.Add(criterionForRamOnSelecting);
                        linkBox.PreferredFilter = criterion;
                    }

                    var attributes = new PathsCollection();
                    // GetCollection nests the post's required attributes under the post link, so
                    // fetched records bring them along.
                    attributes.GetCollection(MEDICAL_RECORD.sipPost).Add(MessageObjects.CDARequiredAttribrutes.GetRequiredAttributesOfPost());
                    linkBox.FetchAttributes = attributes;


                }
                else
                {
                    linkBox.FetchAttributes = null;
                    linkBox.PreferredFilter = null;
                }
            }
        }

        private void AddLabButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionProc.CdaSectionReslabMatherinityRenmezo == null)
            {
                // A new lab object is created in the clone's apartment; if the user cancels,
                // nothing is merged and the live section stays unchanged.
                CDA_SECTION_PROC CSP_clone = (((BaseObject)CdaSectionProc).Clone()) as CDA_SECTION_PROC;
                BaseObject Reslab = null;
                // An owning newborn form selects the maternity type; every other owner gets the
                // epicrisis type.
                if (Owner is CdaNewbornForm)
                {
                    Reslab = (((BaseObject)CSP_clone).Apartment.GetInstance("AKUZ.CDA_SECTION_RESLAB_MATHERINITY_RENMEZO", true) as CDA_SECTION_RESLAB_MATHERINITY_RENMEZO);
                }
                else
                {
                    Reslab = (((BaseObject)CSP_clone).Apartment.GetInstance("AKUZ.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO", true) as CDA_SECTION_RESLAB_EPICRISIS_RENMEZO);
                }
                // A non-null result is taken as confirmation; null means the form was cancelled.
                Reslab = OpenFormProcess.Run(Reslab, true, Context, this, null) as BaseObject;
                if (Reslab != null)
                {
                    // The epicrisis branch creates a CDA_SECTION_RESLAB_EPICRISIS_RENMEZO, and this
                    // "as" cast to the maternity type gives null unless that type derives from it.
                    CSP_clone.CdaSectionReslabMatherinityRenmezo = Reslab as CDA_SECTION_RESLAB_MATHERINITY_RENMEZO;
                    // Merging the clone copies the new link into the live section.
                    CdaSectionProc.MergeFrom(CSP_clone);
                    SetDirty();
                    AddLabButton.Text = "Изменить";
                }
            }
            else
            {
                // Editing works on a clone and merges only a confirmed result, so cancelling
                // leaves the existing lab object untouched.
                BaseObject Reslab = CdaSectionProc.CdaSectionReslabMatherinityRenmezo.Clone();
                Reslab = OpenFormProcess.Run(Reslab, true, Context, this, null) as BaseObject;
                if (Reslab!=null)
                {
                    CdaSectionProc.CdaSectionReslabMatherinityRenmezo.MergeFrom(Reslab);
                    SetDirty();
                }

            }
        }
        private void DeleteLabButton_Click(object sender, EventArgs e)
        {
            // Clears the link without asking and marks the form dirty; the caption returns to
            // "Добавить" so the next click creates a new object.
            CdaSectionProc.CdaSectionReslabMatherinityRenmezo = null;
            SetDirty();
            AddLabButton.Text = "Добавить";
        }

    }
}
