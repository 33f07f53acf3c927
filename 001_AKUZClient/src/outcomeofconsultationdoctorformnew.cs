/*
 * Binds one consultation outcome object to the form's controls: the main and referral diagnoses,
 * sickness mode and stage, outcome, doctor, accompanying diseases, defect flags and referring
 * organisation. CustomInitControls sets a data path on each control and calls Connect. RefreshData
 * and MkbLinkBox_OnEdited keep the free-text diagnosis in step with the name of the chosen MKB
 * code, and lastMkbDiagnosis records the last name filled in automatically. The editors for
 * accompanying diseases, the onko treatment case and councils each open their form on a Clone of
 * the outcome. Only the onko case and council editors merge the clone back with MergeFrom, and
 * only when their form returns a result; then they mark this form dirty. GetRequiredAttributes
 * adds to the server fetch the paths that RefreshData and the handlers read.
 */
using AKUZ.Common;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Security;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма просмотра и редактирования данных СПО для врача
    /// </summary>
    public class OutcomeOfConsultationDoctorFormNew : AKUZDataForm
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public OutcomeOfConsultationDoctorFormNew()
        {
            // Creates the controls and wires the handlers: OnAdd for the diseases list, OnEdited
            // for the MKB box, LinkClicked for both link labels, and Click for the delete button.
            InitializeComponent();
        }

        /// <summary>
        /// Исход обращения за СМП
        /// </summary>
        private AKUZ.Entities.OUTCOME_OF_CONSULTATION Outcome_of_consultation
        {
            // A direct cast, so a bound object of any other type throws InvalidCastException when
            // this property is read. A null object passes through as null.
            get { return (AKUZ.Entities.OUTCOME_OF_CONSULTATION)DataObjectAtPath; }
        }

        /// <summary>
        /// Последний диагноз по классификатору МКБ, заполненный автоматически. 
        /// </summary>
        private string lastMkbDiagnosis;

        /// <summary>
        /// Инициализация контролов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // The referral diagnosis code box is connected to the form, and its text box is
            // connected to the link box rather than to the form. The text box therefore shows the
            // name of whatever MKB object the link box holds, and the designer makes it read-only.
            DirectMKBLinkBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDirectionMKB);
            Connect(DirectMKBLinkBox);

            DirectMKBTextBox.SetDataPath(AKUZ.Entities.MKB.siaName);
            DirectMKBLinkBox.Connect(DirectMKBTextBox);

            SicknessModeComboBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipSicknessMode);
            Connect(SicknessModeComboBox);

            StageComboBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.sichSicknessStage);
            Connect(StageComboBox);

            // The fetch list loads the MKB name and payment type with the linked object, because
            // Save, RefreshData and MkbLinkBox_OnEdited read Name and PaymentType from
            // MkbLinkBox.DataObject.
            MkbLinkBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode);
            MkbLinkBox.FetchAttributes = new PathsCollection(AKUZ.Entities.MKB.siaName);
            MkbLinkBox.FetchAttributes.Add(AKUZ.Entities.MKB.sipPaymentType);
            Connect(MkbLinkBox);

            MkbTextBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDiagnosis);
            Connect(MkbTextBox);

            DescrTextBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDecision);
            Connect(DescrTextBox);

            OutcomeLinkBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_CONSULTATION.sipOutcome);
            // Outcome values are searched by code or short name. The hidden filter limits the
            // choices to enum rows whose type is the "Outcome" entry of the form's EnumHolder
            // component.
            OutcomeLinkBox.SetSearchPath(new Path(ENUMS.siaCode), new Path(ENUMS.siaShortName));
            OutcomeLinkBox.HiddenFilter = new Criterion(ENUMS.sipEnumTypeID,
                new BaseObjectOperand(UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, BaseEnumHolder.Key)["Outcome"], null));
            Connect(OutcomeLinkBox);

            PostLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            // The columns come from the Attributes list in this order: MKB code, diagnosis text,
            // then disease type.
            AccompanyDiseasesListView.SetDataPath(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess));
            PathsList attrs = new PathsList();
            attrs.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
            attrs.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDiagnosis));
            attrs.Add(new Path(AKUZ.Entities.ACCOMPANYING_DISEASES.sichTypeDisease));
            AccompanyDiseasesListView.Attributes = attrs;
            // Only rows whose sichTypeDisease equals 0 are shown. AccompanyDiseasesListView_OnAdd
            // sets that same value, so newly added diseases appear in this list.
            AccompanyDiseasesListView.ViewFilter = new Criterion(AKUZ.Entities.ACCOMPANYING_DISEASES.sichTypeDisease, new ConstOperand(0));
            Connect(AccompanyDiseasesListView);

            // Each of the four defect lists is bound to its own bit-flag field on the outcome.
            TreatmentDefectsDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_CONSULTATION.sichTreatmentDefects);
            Connect(TreatmentDefectsDbcBitCheckedListBox);

            DesignDefectsDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_CONSULTATION.sichDesignDefects);
            Connect(DesignDefectsDbcBitCheckedListBox);

            TransportDefectsDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_CONSULTATION.sichTransportDefects);
            Connect(TransportDefectsDbcBitCheckedListBox);

            DiagnosticDefectsDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_CONSULTATION.sichDiagnosticDefects);
            Connect(DiagnosticDefectsDbcBitCheckedListBox);

            // The referring organisation is searched by its organisation code or by its name.
            LpuLinkBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_CONSULTATION.sipLpuMain);
            LpuLinkBox.SetSearchPath(new Path(AKUZ.Entities.LPU_MAIN.siaLpuCode), new Path(AKUZ.Entities.LPU_MAIN.siaName));
            Connect(LpuLinkBox);

            OthersDefectsTextBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_CONSULTATION.siaOthersDefects);
            Connect(OthersDefectsTextBox);
        }

        /// <summary>
        /// Параметры сохранения
        /// </summary>
        protected override void Save()
        {
            // Before the record is saved, an empty diagnosis text is filled with the name of the
            // selected MKB code. If no code is selected, the text stays empty and the record is
            // saved that way.
            if (Outcome_of_consultation.Diagnosis.IsEmpty)
            {
                AKUZ.Entities.MKB mkb = MkbLinkBox.DataObject as AKUZ.Entities.MKB;
                if (mkb != null)
                {
                    Outcome_of_consultation.Diagnosis.Value = mkb.Name.Value;
                }
            }
            base.Save();
        }

        /// <summary>
        /// Обновление данных на форме
        /// </summary>
        public override void RefreshData()
        {
            AKUZ.Entities.OUTCOME_OF_CONSULTATION outcome = Outcome_of_consultation;

            // The check compares the first character of the MKB code with "Z", ignoring case. For
            // example, "Z00.0" and "z51" give true and "C50" gives false. A null outcome or an
            // empty code gives false.
            bool is_onk = outcome != null && !outcome.MKBCode.IsEmpty && string.Compare(outcome.MKBCode.Value[0].ToString(), "Z", true) == 0;  
            // For a code that passes the check, sickness mode and stage are locked. These flags
            // are set before base.RefreshData so the refreshed controls pick them up.
            SicknessModeComboBox.ForceReadOnly = is_onk;
            StageComboBox.ForceReadOnly = is_onk;

            // The delete button is shown only while an onko treatment case is linked to the
            // outcome.
            DelOnkTretCaseButton.Visible = Outcome_of_consultation.OnkTreatmentCase != null;
            base.RefreshData();

            // Focus goes to the first control that can be edited, so it skips the two locked combo
            // boxes when the check is true.
            if (is_onk)
            {
                OutcomeLinkBox.Focus();
            }
            else
            {
                SicknessModeComboBox.Focus();
            }

            // Only saved records get the author tooltip. It shows the creation date, the time
            // (empty when null), the user ID and the user name, all fetched through
            // GetRequiredAttributes.
            if (!Outcome_of_consultation.IsNew)
            {
                string info = "Дата создания: " + Outcome_of_consultation.RecordDate.Date.ToShortDateString() +
                    "\r\nВремя создания: " + (Outcome_of_consultation.RecordTime.IsNull ? "" : Outcome_of_consultation.RecordTime.Value.ToShortTimeString()) +
                    "\r\nID пользователя: " + Outcome_of_consultation.Users.UserID.Value.ToString() + 
                    "\r\nИмя пользователя: " + Outcome_of_consultation.Users.Identity.IdentityName.Value;
                toolTip1.SetToolTip(InfoLabel, info);
            }

            // The current MKB name is remembered as the automatic text. If the diagnosis is still
            // empty, it is filled with that name and only MkbTextBox is refreshed to show it.
            AKUZ.Entities.MKB findMkb = MkbLinkBox.DataObject as AKUZ.Entities.MKB;
            if (findMkb != null)
            {
                this.lastMkbDiagnosis = findMkb.Name.Value;

                if (outcome != null && outcome.Diagnosis.IsEmpty)
                {
                    outcome.Diagnosis.Value = this.lastMkbDiagnosis;
                    MkbTextBox.RefreshData();
                }
            }

            // The council label is recomputed on each refresh, because the council count can
            // change after a merge.
            setCoucilCount();
        }

        /// <summary>
        /// Событие при изменении кода МКБ
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Аргументы</param>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            AKUZ.Entities.MKB findMkb = MkbLinkBox.DataObject as AKUZ.Entities.MKB;
            if (findMkb != null)
            {
                // The text is replaced only when it is empty or still equals the last automatic
                // name. Example: lastMkbDiagnosis is "A" and the text is "A", so choosing a code
                // named "B" changes the text to "B". If the user had typed their own text, it is
                // kept and the new name appears in a balloon at the form's corner for 5000 ms.
                if (Outcome_of_consultation.Diagnosis.IsEmpty || Outcome_of_consultation.Diagnosis.Value == this.lastMkbDiagnosis)
                {
                    Outcome_of_consultation.Diagnosis.Value = findMkb.Name.Value;
                }
                else
                {
                    toolTipMkbText.Show(findMkb.Name.Value, this, 0, 0, 5000);
                }

                // RefreshData runs after the text update so the controls show the new value, and
                // lastMkbDiagnosis is then set to the new name.
                RefreshData();
                lastMkbDiagnosis = findMkb.Name.Value;
                // If the form's owner implements IPayment, it receives the payment type of the
                // chosen code. Otherwise this step does nothing.
                IPayment p = Owner as IPayment;
                if (p != null)
                    p.SetPaymentType(findMkb.PaymentType);
            }
        }

        /// <summary>
        /// Получить набор атрибутов, загружаемых с сервера
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns> Набор путей</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base paths are extended with the paths this form reads itself. These are the
            // record date, time and user identity for the tooltip, the onko case for the delete
            // button, the councils for the label, and the post's speciality, posting date and
            // event close date.
            PathsCollection FetchAttributes = base.GetRequiredAttributes(context);

            FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.siaRecordDate));
            FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.silOnkTreatmentCase));
            FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicCouncils));
            FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.siaRecordTime));
            FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipUsers, BASE_USERS.sipIdentity, IDENTITY.siaIdentityName));
            FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.siaCloseDate));
            FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipSpeciality));

            return FetchAttributes;
        }

        #region Обработчики

        /// <summary>
        /// Событие при добавлении сопутствующих заболеваний
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Аргументы</param>
        private void AccompanyDiseasesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // A doctor must be chosen first, because the new disease copies the outcome's Post.
            // Without one, an error box is shown and nothing is added.
            if (Outcome_of_consultation.Post == null)
            {
                MessageBox.Show(this, 
                    "Вначале необходимо выбрать врача.",
                    "Ошибка",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            //Открыть форму для ввода данных о заболевании
            AKUZ.Entities.OUTCOME_OF_CONSULTATION clone = (AKUZ.Entities.OUTCOME_OF_CONSULTATION)Outcome_of_consultation.Clone();
            // The disease is created in a clone's collection, so this form's own outcome is not
            // touched here. The object returned by the disease form is passed to the list view
            // through e.DataObjects.
            AKUZ.Entities.ACCOMPANYING_DISEASES disease = (AKUZ.Entities.ACCOMPANYING_DISEASES)clone.AccompanyingDiseasess.AddNewChild();
            // Type 0 matches the list's ViewFilter, so the new row stays visible.
            disease.TypeDisease.Value = 0;

            // The disease takes its owner, doctor, event and card from the clone so that it is
            // linked to the same context as the outcome.
            disease.OutcomeOfInspection = clone;
            disease.Post = clone.Post;
            disease.AmbulanceEvent = clone.AmbulanceEvent;
            disease.AmbulanceCard = clone.AmbulanceCard;
            // If the outcome has no posting date, the current local date is used without its
            // time part.
            disease.PostingDate.Value = !clone.PostingDate.IsNull ? clone.PostingDate.Value : AKUZ.Entities.LocalConfiguration.GetDateTime().Date;

            e.DataObjects.Add(OpenFormProcess.Run(disease, true, null, this, AccompanyDiseasesListView.DataPath));
        }

        /// <summary>
        /// Обработчик для сущности оказания ОМП
        /// </summary>
        private void ONKLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // активируем форму редактирования онко случая наблюдения
            AKUZ.Entities.OUTCOME_OF_CONSULTATION cloneOutcome = (AKUZ.Entities.OUTCOME_OF_CONSULTATION)Outcome_of_consultation.Clone();

            // When no case is linked yet, a new ONK_TREATMENT_CASE is created in the clone's
            // apartment. If the user cancels, the original outcome is left without one.
            if (cloneOutcome.OnkTreatmentCase == null)
            {
                cloneOutcome.OnkTreatmentCase = (AKUZ.Entities.ONK_TREATMENT_CASE)cloneOutcome.Apartment.GetInstance("AKUZ.ONK_TREATMENT_CASE", true);
            }

            // The case form is opened on the clone's case at the outcome's onko-case path. The
            // "mkb" value points back to the outcome's MKB code through the case's
            // OutcomeOfInspection link.
            Process process = OpenFormProcess.Create(cloneOutcome.OnkTreatmentCase, true, null,
                this, new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.silOnkTreatmentCase));
            process.SetDataValue("mkb", new Path(AKUZ.Entities.ONK_TREATMENT_CASE.sipOutcomeOfInspection, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode));

            // если случай был сохранен, то обновим текущий объект
            if (process.Run()[process] is AKUZ.Entities.ONK_TREATMENT_CASE)
            {
                // The clone is merged in only when the form returns a treatment case. The merge
                // overwrites the outcome, the delete button is shown, the form is marked dirty and
                // the MKB box is refreshed.
                Outcome_of_consultation.MergeFrom(cloneOutcome, MergeOverwriteMode.Overwrite, null);
                DelOnkTretCaseButton.Visible = true;
                this.SetDirty();
                this.MkbLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Обработчик для сущности оказания ОМП
        /// </summary>
        private void DelOnkTretCaseButton_Click(object sender, EventArgs e)
        {
            // After a Yes answer, only the link to the case is cleared and the form is marked
            // dirty. The change is stored on the next Save.
            if (MessageBox.Show("Вы действительно хотите удалить случай лечения онкологического заболевания?",
                "Удаление случая лечения онко",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Outcome_of_consultation.OnkTreatmentCase = null;
                this.SetDirty();
                DelOnkTretCaseButton.Visible = false;
            }
        }


        /// <summary>
        /// Обработчик для консилиума
        /// </summary>
        private void ConsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The council form ("Council") works on a clone. A null result means nothing was
            // returned, and the outcome is left unchanged. Otherwise the clone is merged in with
            // overwrite, the label is recounted and the form is marked dirty.
            AKUZ.Entities.OUTCOME_OF_CONSULTATION cloned = (AKUZ.Entities.OUTCOME_OF_CONSULTATION)OpenFormProcess.Run(Outcome_of_consultation.Clone(), true, "Council", this, null);
            if (cloned != null)
            {
                Outcome_of_consultation.MergeFrom(cloned, MergeOverwriteMode.Overwrite, null);
                setCoucilCount();
                SetDirty();
            }
        }

        /// <summary>
        /// Установить количество консилиумов по карте вызова
        /// </summary>
        private void setCoucilCount()
        {
            // The label shows the count in brackets, for example 3 councils gives "Консилиум (3)".
            // With none, the plain caption is shown.
            if (Outcome_of_consultation.Councils.Count > 0)
            {
                ConsLinkLabel.Text = string.Format("Консилиум ({0})", Outcome_of_consultation.Councils.Count);
            }
            else
            {
                ConsLinkLabel.Text = "Консилиум";
            }
        }
        #endregion

        #region Инициализация

        #region Windows Form Designer generated code

        #region Поля

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private DbcComboBoxTbl SicknessModeComboBox;
        private DbcTextBox MkbTextBox;
        private Label label8;
        private MKBCodeLinkBox MkbLinkBox;
        private Label label12;
        private Label label13;
        private Label label5;
        private PostLinkBox PostLinkBox;
        private VCLibLinkBox OutcomeLinkBox;
        private PriteTra.UI.VCLibListView AccompanyDiseasesListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox3;
        private ToolTip toolTip1;
        private Label InfoLabel;
        private ToolTip toolTipMkbText;
        private GroupBox groupBox4;
        private DbcComboBoxTbl StageComboBox;
        private Label label1;
        private GroupBox groupBox5;
        private DbcTextBox DirectMKBTextBox;
        private MKBCodeLinkBox DirectMKBLinkBox;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DbcTextBox DescrTextBox;
        private TabPage tabPage3;
        private DbcTextBox OthersDefectsTextBox;
        private Label label4;
        private Label label3;
        private GroupBox groupBox2;
        private DbcBitCheckedListBox DiagnosticDefectsDbcBitCheckedListBox;
        private GroupBox groupBox8;
        private DbcBitCheckedListBox TransportDefectsDbcBitCheckedListBox;
        private GroupBox groupBox7;
        private DbcBitCheckedListBox DesignDefectsDbcBitCheckedListBox;
        private GroupBox groupBox6;
        private DbcBitCheckedListBox TreatmentDefectsDbcBitCheckedListBox;
        private VCLibLinkBox LpuLinkBox;
        private Button DelOnkTretCaseButton;
        private LinkLabel ONKLinkLabel;
        private LinkLabel ConsLinkLabel;
        #endregion Поля

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Components created by the designer in the container, such as the two tooltips, are
            // released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutcomeOfConsultationDoctorFormNew));
            this.AccompanyDiseasesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DelOnkTretCaseButton = new System.Windows.Forms.Button();
            this.ONKLinkLabel = new System.Windows.Forms.LinkLabel();
            this.StageComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SicknessModeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.OutcomeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ConsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipMkbText = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.DirectMKBTextBox = new PriteTra.UI.DbcTextBox();
            this.DirectMKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.TransportDefectsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.DesignDefectsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.TreatmentDefectsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DiagnosticDefectsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.OthersDefectsTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // AccompanyDiseasesListView
            // 
            this.AccompanyDiseasesListView.BackColor = System.Drawing.SystemColors.Window;
            this.AccompanyDiseasesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.AccompanyDiseasesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccompanyDiseasesListView.FocusColor = System.Drawing.SystemColors.Info;
            this.AccompanyDiseasesListView.FullRowSelect = true;
            this.AccompanyDiseasesListView.GridLines = true;
            this.AccompanyDiseasesListView.HideSelection = false;
            this.AccompanyDiseasesListView.Location = new System.Drawing.Point(3, 16);
            this.AccompanyDiseasesListView.MultiSelect = false;
            this.AccompanyDiseasesListView.Name = "AccompanyDiseasesListView";
            this.AccompanyDiseasesListView.SelectedObject = null;
            this.AccompanyDiseasesListView.Size = new System.Drawing.Size(532, 134);
            this.AccompanyDiseasesListView.StyleType = null;
            this.AccompanyDiseasesListView.TabIndex = 0;
            this.AccompanyDiseasesListView.TabStop = false;
            this.AccompanyDiseasesListView.UseCompatibleStateImageBehavior = false;
            this.AccompanyDiseasesListView.View = System.Windows.Forms.View.Details;
            this.AccompanyDiseasesListView.ViewFilter = null;
            this.AccompanyDiseasesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AccompanyDiseasesListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "МКБ";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Диагноз";
            this.columnHeader2.Width = 436;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DelOnkTretCaseButton);
            this.groupBox1.Controls.Add(this.ONKLinkLabel);
            this.groupBox1.Controls.Add(this.StageComboBox);
            this.groupBox1.Controls.Add(this.SicknessModeComboBox);
            this.groupBox1.Controls.Add(this.MkbTextBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.MkbLinkBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(3, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(538, 159);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные по основному заболеванию";
            // 
            // DelOnkTretCaseButton
            // 
            this.DelOnkTretCaseButton.Image = ((System.Drawing.Image)(resources.GetObject("DelOnkTretCaseButton.Image")));
            this.DelOnkTretCaseButton.Location = new System.Drawing.Point(6, 49);
            this.DelOnkTretCaseButton.Name = "DelOnkTretCaseButton";
            this.DelOnkTretCaseButton.Size = new System.Drawing.Size(16, 16);
            this.DelOnkTretCaseButton.TabIndex = 4;
            this.DelOnkTretCaseButton.UseVisualStyleBackColor = true;
            this.DelOnkTretCaseButton.Click += new System.EventHandler(this.DelOnkTretCaseButton_Click);
            // 
            // ONKLinkLabel
            // 
            this.ONKLinkLabel.Location = new System.Drawing.Point(24, 44);
            this.ONKLinkLabel.Name = "ONKLinkLabel";
            this.ONKLinkLabel.Size = new System.Drawing.Size(112, 31);
            this.ONKLinkLabel.TabIndex = 3;
            this.ONKLinkLabel.TabStop = true;
            this.ONKLinkLabel.Text = "Сведения о случае лечения (онко)";
            this.ONKLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ONKLinkLabel_LinkClicked);
            // 
            // StageComboBox
            // 
            this.StageComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.StageComboBox.ChoiceAttributeMode = true;
            this.StageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StageComboBox.Location = new System.Drawing.Point(142, 131);
            this.StageComboBox.Name = "StageComboBox";
            this.StageComboBox.Size = new System.Drawing.Size(187, 21);
            this.StageComboBox.TabIndex = 8;
            this.StageComboBox.TabStop = false;
            // 
            // SicknessModeComboBox
            // 
            this.SicknessModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.SicknessModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SicknessModeComboBox.EnumAutoFillMode = true;
            this.SicknessModeComboBox.Location = new System.Drawing.Point(142, 104);
            this.SicknessModeComboBox.Name = "SicknessModeComboBox";
            this.SicknessModeComboBox.Size = new System.Drawing.Size(389, 21);
            this.SicknessModeComboBox.TabIndex = 6;
            this.SicknessModeComboBox.TabStop = false;
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.MkbTextBox.Location = new System.Drawing.Point(142, 41);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(389, 59);
            this.MkbTextBox.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.label8, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.label8.Location = new System.Drawing.Point(12, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Диагноз";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(142, 17);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(99, 20);
            this.MkbLinkBox.TabIndex = 1;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Стадия заболевания";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(124, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "Характер заболевания";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Исход обращения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Врач";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(109, 39);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(333, 20);
            this.PostLinkBox.TabIndex = 3;
            this.PostLinkBox.TabStop = false;
            // 
            // OutcomeLinkBox
            // 
            this.OutcomeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutcomeLinkBox.EnteredText = "";
            this.OutcomeLinkBox.Location = new System.Drawing.Point(109, 16);
            this.OutcomeLinkBox.Name = "OutcomeLinkBox";
            this.OutcomeLinkBox.Size = new System.Drawing.Size(386, 20);
            this.OutcomeLinkBox.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ConsLinkLabel);
            this.groupBox3.Controls.Add(this.InfoLabel);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.OutcomeLinkBox);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.PostLinkBox);
            this.groupBox3.Location = new System.Drawing.Point(3, 426);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(538, 90);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Исход СПО";
            // 
            // ConsLinkLabel
            // 
            this.ConsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.ConsLinkLabel.AutoSize = true;
            this.ConsLinkLabel.Location = new System.Drawing.Point(448, 43);
            this.ConsLinkLabel.Name = "ConsLinkLabel";
            this.ConsLinkLabel.Size = new System.Drawing.Size(63, 13);
            this.ConsLinkLabel.TabIndex = 5;
            this.ConsLinkLabel.TabStop = true;
            this.ConsLinkLabel.Text = "Консилиум";
            this.ConsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ConsLinkLabel_LinkClicked);
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InfoLabel.Image = global::AKUZ.Client.Properties.Resources.user11;
            this.InfoLabel.Location = new System.Drawing.Point(501, 13);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(30, 24);
            this.InfoLabel.TabIndex = 4;
            this.InfoLabel.Text = "    ";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Информация о пользователе";
            // 
            // toolTipMkbText
            // 
            this.toolTipMkbText.IsBalloon = true;
            this.toolTipMkbText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipMkbText.ToolTipTitle = "Диагноз по МКБ10";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.AccompanyDiseasesListView);
            this.groupBox4.Location = new System.Drawing.Point(3, 270);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(538, 153);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Сопутствующие заболевания";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.DirectMKBTextBox);
            this.groupBox5.Controls.Add(this.DirectMKBLinkBox);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(538, 96);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Направительный диагноз";
            // 
            // DirectMKBTextBox
            // 
            this.DirectMKBTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.DirectMKBTextBox.ForceReadOnly = true;
            this.DirectMKBTextBox.Location = new System.Drawing.Point(142, 40);
            this.DirectMKBTextBox.Multiline = true;
            this.DirectMKBTextBox.Name = "DirectMKBTextBox";
            this.DirectMKBTextBox.Size = new System.Drawing.Size(389, 50);
            this.DirectMKBTextBox.TabIndex = 2;
            // 
            // DirectMKBLinkBox
            // 
            this.DirectMKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DirectMKBLinkBox.EnteredText = "";
            this.DirectMKBLinkBox.Location = new System.Drawing.Point(142, 15);
            this.DirectMKBLinkBox.Name = "DirectMKBLinkBox";
            this.DirectMKBLinkBox.Size = new System.Drawing.Size(95, 20);
            this.DirectMKBLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Диагноз";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(552, 546);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(544, 520);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Диагноз";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DescrTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(544, 520);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Заключение / Рекомендации";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescrTextBox.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DescrTextBox.Location = new System.Drawing.Point(3, 3);
            this.DescrTextBox.Multiline = true;
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescrTextBox.Size = new System.Drawing.Size(538, 514);
            this.DescrTextBox.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.LpuLinkBox);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.OthersDefectsTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(544, 520);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Информация о дефектах";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // LpuLinkBox
            // 
            this.LpuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuLinkBox.EnteredText = "";
            this.LpuLinkBox.Location = new System.Drawing.Point(80, 3);
            this.LpuLinkBox.Name = "LpuLinkBox";
            this.LpuLinkBox.Size = new System.Drawing.Size(458, 20);
            this.LpuLinkBox.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.TransportDefectsDbcBitCheckedListBox);
            this.groupBox8.Location = new System.Drawing.Point(3, 372);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(538, 72);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Дефекты в транспортировке";
            // 
            // TransportDefectsDbcBitCheckedListBox
            // 
            this.TransportDefectsDbcBitCheckedListBox.CheckOnClick = true;
            this.TransportDefectsDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransportDefectsDbcBitCheckedListBox.FormattingEnabled = true;
            this.TransportDefectsDbcBitCheckedListBox.ItemsList = null;
            this.TransportDefectsDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.TransportDefectsDbcBitCheckedListBox.Name = "TransportDefectsDbcBitCheckedListBox";
            this.TransportDefectsDbcBitCheckedListBox.Size = new System.Drawing.Size(532, 53);
            this.TransportDefectsDbcBitCheckedListBox.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.DesignDefectsDbcBitCheckedListBox);
            this.groupBox7.Location = new System.Drawing.Point(3, 266);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(538, 100);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Дефекты в оформлении";
            // 
            // DesignDefectsDbcBitCheckedListBox
            // 
            this.DesignDefectsDbcBitCheckedListBox.CheckOnClick = true;
            this.DesignDefectsDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DesignDefectsDbcBitCheckedListBox.FormattingEnabled = true;
            this.DesignDefectsDbcBitCheckedListBox.ItemsList = null;
            this.DesignDefectsDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.DesignDefectsDbcBitCheckedListBox.Name = "DesignDefectsDbcBitCheckedListBox";
            this.DesignDefectsDbcBitCheckedListBox.Size = new System.Drawing.Size(532, 81);
            this.DesignDefectsDbcBitCheckedListBox.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.TreatmentDefectsDbcBitCheckedListBox);
            this.groupBox6.Location = new System.Drawing.Point(3, 160);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(538, 100);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Дефекты в лечении";
            // 
            // TreatmentDefectsDbcBitCheckedListBox
            // 
            this.TreatmentDefectsDbcBitCheckedListBox.CheckOnClick = true;
            this.TreatmentDefectsDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreatmentDefectsDbcBitCheckedListBox.FormattingEnabled = true;
            this.TreatmentDefectsDbcBitCheckedListBox.ItemsList = null;
            this.TreatmentDefectsDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.TreatmentDefectsDbcBitCheckedListBox.Name = "TreatmentDefectsDbcBitCheckedListBox";
            this.TreatmentDefectsDbcBitCheckedListBox.Size = new System.Drawing.Size(532, 81);
            this.TreatmentDefectsDbcBitCheckedListBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DiagnosticDefectsDbcBitCheckedListBox);
            this.groupBox2.Location = new System.Drawing.Point(3, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(538, 125);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Дефекты в обследовании";
            // 
            // DiagnosticDefectsDbcBitCheckedListBox
            // 
            this.DiagnosticDefectsDbcBitCheckedListBox.CheckOnClick = true;
            this.DiagnosticDefectsDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosticDefectsDbcBitCheckedListBox.FormattingEnabled = true;
            this.DiagnosticDefectsDbcBitCheckedListBox.ItemsList = null;
            this.DiagnosticDefectsDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.DiagnosticDefectsDbcBitCheckedListBox.Name = "DiagnosticDefectsDbcBitCheckedListBox";
            this.DiagnosticDefectsDbcBitCheckedListBox.Size = new System.Drawing.Size(532, 106);
            this.DiagnosticDefectsDbcBitCheckedListBox.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Направитель";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 453);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Другие дефекты";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OthersDefectsTextBox
            // 
            this.OthersDefectsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.OthersDefectsTextBox.Location = new System.Drawing.Point(101, 450);
            this.OthersDefectsTextBox.Multiline = true;
            this.OthersDefectsTextBox.Name = "OthersDefectsTextBox";
            this.OthersDefectsTextBox.Size = new System.Drawing.Size(440, 67);
            this.OthersDefectsTextBox.TabIndex = 5;
            // 
            // OutcomeOfConsultationDoctorFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(552, 546);
            this.MinimumSize = new System.Drawing.Size(552, 546);
            this.Name = "OutcomeOfConsultationDoctorFormNew";
            this.Size = new System.Drawing.Size(552, 546);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Код, автоматически созданный конструктором компонентов
        #endregion Windows Form Designer generated code
        #endregion
    }
}
