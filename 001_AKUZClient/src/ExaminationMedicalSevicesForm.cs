/*
 * Shows and edits the surgical-operation records of a medical examination's ambulance event in a
 * list bound to MEDICAL_EXAMINATION.sicDoctorVisitServices. The list's add, open and delete events
 * go to three handlers wired in InitializeComponent. Adding needs a doctor post and an examination
 * date. It lets the user pick services filtered by specialty and date, then builds a new operation
 * on a clone of the examination and opens the operation's form. The clone is merged back into the
 * live examination only when that form returns an object. Opening edits a clone of the selected
 * operation and merges it back in the same way, while deleting removes records straight from the
 * live examination.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Common.Utils;
using VCLib.WinForms.Controls;
using PriteTra.Common;
using PriteTra.Service.Files;
using PriteTra.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма услуг осмотра
    /// </summary>
    public class ExaminationMedicalSevicesForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcListView2 ServicesListView;

        /// <summary>
        /// Медицинский осмотр
        /// </summary>
        public MEDICAL_EXAMINATION MedicalExamination
        {
            get
            {
                // The examination is whatever object the form's data path currently resolves to,
                // so the cast fails if the form is bound to another type.
                return (MEDICAL_EXAMINATION)DataObjectAtPath;
            }
        }        


        /// <summary>
        /// Конструктор формы
        /// </summary>
        public ExaminationMedicalSevicesForm()
            : base()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Текст заголовка формы
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Услуги осмотра";
            }
        }

        /// <summary>
        /// Функция инициализации формы после загрузки данных
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            // The path is set before Connect so the list binds to the examination's visit-services
            // collection.
            ServicesListView.SetDataPath(MEDICAL_EXAMINATION.sicDoctorVisitServices);
            ServicesListView.SmallImageList = null;
            // The "doctor" context is reused below when operation forms are opened from this list.
            ServicesListView.FormContext = "doctor";
            Connect(ServicesListView);
        }


        #region Индивидуальные методы работы со списком ServicesListView

        /// <summary>
        /// Добавление услуги в список
        /// </summary>
        private void ServicesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Both values are needed because the filter below reads Post.Speciality and
            // ExaminationDate.Value.
            if(MedicalExamination.Post == null || MedicalExamination.ExaminationDate.IsNull)
            {
                MessageBox.Show(this, "Не выбран врач или дата осмотра", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The multi-select picker over AKUZ.MEDICAL_SERVICE ANDs four hidden conditions. A
            // service must be linked to the post's specialty, start on or before the examination
            // date, end on or after it or have no end date, and have no performer LPU. For
            // example, a service that began before the examination and has an empty DateEnd
            // passes. The fetch list preloads service-cost fields (UET, date, age-group criteria
            // and main LPU) for the cost lookup done later.
            object result = OpenListProcess.Run(new StandardListFormParameters
            {
                Entity = "AKUZ.MEDICAL_SERVICE",
                FetchAttributes = new PathsCollection
                {
                    Document.SSDisplayName,

                    GetRequiredAttributes(null).GetCollection(new Path(
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        AMBULANCE_EVENT.sicAmbulanceRecords,
                        new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"),
                        AMBULANCE_SURGICAL_OPERATION.sipMedicalService)),

                    new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet),
                    new Path(MEDICAL_SERVICE.sipPerformerLpu),
                    new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate),
                    new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria),
                    new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain),
                },
                MultiSelect = true,
                HiddenFilterLexem = new Criteria()
                {
                    // Тип поиска - И
                    new CriterionChildExists
                    {
                        // This child-exists check matches a service when at least one of its
                        // specialty rows has a speciality key equal to the post's specialty key.
                        EntityName = "AKUZ.MIDICAL_SERVICE_SPECIALITY",
                        Path = MEDICAL_SERVICE.sicMidicalServiceSpecialitys,
                        Condition = new Criterion(MIDICAL_SERVICE_SPECIALITY.sipSpeciality, new ConstOperand(MedicalExamination.Post.Speciality.PrimaryKey))
                    },
                    new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(MedicalExamination.ExaminationDate.Value), CriterionOperator.LessOrEqual), // Услуга действителна на дату осмотра
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(MedicalExamination.ExaminationDate.Value), CriterionOperator.GreaterOrEqual), // Услуга действителна на дату осмотра
                        new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand((ConstOperand)null))
                    },
                    new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand((ConstOperand)null)) // Услуга, выполняемая без участия ЛПУ
                }
            }, true);

            // A null result leaves the examination untouched.
            if (result != null)
            {
                List<MEDICAL_SERVICE> serviceTypes = new List<MEDICAL_SERVICE>();
                // The picker returns either one MEDICAL_SERVICE or a QueryResult of several, and
                // both cases end up as one list.
                if (result is MEDICAL_SERVICE)
                    serviceTypes.Add((MEDICAL_SERVICE)result);
                else
                    foreach (MEDICAL_SERVICE tmp in (QueryResult)result)
                        serviceTypes.Add(tmp);

                // Оперируем копией объекта вызова
                MEDICAL_EXAMINATION origin = (MEDICAL_EXAMINATION)MedicalExamination.Clone();

                // Создание услуги
                AMBULANCE_SURGICAL_OPERATION op = (AMBULANCE_SURGICAL_OPERATION)
                    origin.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true);

                // The new operation is attached to the clone, not the live examination, so a
                // cancelled form leaves the live data unchanged.
                origin.AmbulanceEvent.AmbulanceRecords.Add(op);

                op.Post = origin.Post;
                op.PerformedServicePost = origin.Post;

                // Разложения полей вновь создаваемой услуги
                op.MkbCode.Value = MedicalExamination.Mkb.Value;

                // Время операции (задается время)
                if (!origin.ExaminationTime.IsNull) op.OperationTime.Value = origin.ExaminationTime.Value;
                // OperationDate must be set here because the cost lookup below reads it.
                op.OperationDate.Value = origin.ExaminationDate.Value;
                op.PostingDate.Value = origin.ExaminationDate.Value;

                // Запуск формы услуги, вручную
                op.MedicalService = serviceTypes[0];
                // The first selected service goes to this operation and the rest go to the form as
                // the "services" parameter. For example, picking three services leaves two in the
                // list that is passed on.
                serviceTypes.RemoveAt(0);
                // UET is copied only when a cost exists for this event, service and date and has a
                // UET value; otherwise it stays unset.
                SERVICE_COST cost = OperatorClientModule.GetServiceCost(op.AmbulanceEvent, op.MedicalService, op.OperationDate.Value);
                if (cost != null && !cost.Uet.IsNull)
                    op.Uet.Value = cost.Uet.Value;

                Process process = OpenFormProcess.Create(op, true, ServicesListView.FormContext, this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION")));
                process.SetParameterValue("services", serviceTypes);
                // Run returns results keyed by process, and the cast yields null when the form
                // gives no operation.
                op = process.Run()[process] as AMBULANCE_SURGICAL_OPERATION;

                // Если операцию отменили - то возвращаемся обратно
                if (op != null)
                {
                    // Объединение объектов орыгинала вызова и созданной копии
                    MedicalExamination.MergeFrom(origin, MergeOverwriteMode.Overwrite | MergeOverwriteMode.KeepExisting);

                    // Marks the form modified and reloads the list so the new row appears.
                    SetDirty();
                    ServicesListView.RefreshData();
                }
            }
        }        


        /// <summary>
        /// Удаление услуги из списка
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServicesListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Removal works on the live examination's records with no clone, and nothing is
            // removed unless OK is chosen.
            if (DialogResult.OK == MessageBox.Show(this, "Удалить выбранный объект?", "Удаление услуги", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                foreach (AMBULANCE_SURGICAL_OPERATION op in e.DataObjects)
                    MedicalExamination.AmbulanceEvent.AmbulanceRecords.Remove(op);
        }


        /// <summary>
        /// Does nothing unless exactly one row is selected.
        /// </summary>
        private void ServicesListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            // Открытие формы услуги
            if (ServicesListView.SelectedItems.Count == 1)
            {
                // The form edits a clone, so cancelling discards its changes.
                AMBULANCE_SURGICAL_OPERATION origin = (AMBULANCE_SURGICAL_OPERATION)ServicesListView.SelectedObject.Clone();
                AMBULANCE_SURGICAL_OPERATION result = OpenFormProcess.Run(origin, true, ServicesListView.FormContext, this,
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"))) 
                    as AMBULANCE_SURGICAL_OPERATION;
                // A returned operation is merged into the selected list object, and the form is
                // then marked modified.
                if (result != null)
                {
                    ((AMBULANCE_SURGICAL_OPERATION)ServicesListView.SelectedObject).MergeFrom(result, MergeOverwriteMode.Overwrite | MergeOverwriteMode.KeepExisting);
                    SetDirty();
                }
            }
        }

        #endregion


        #region Windows
        /// <summary>
        /// Освободить все ресурсы
        /// </summary>
        /// <param name="disposing">истинно, если нужно освободить управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, and the base always runs
            // afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором

        /// <summary>
        /// Обязательный метод для поддержки конструктора, не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServicesListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ServicesListView
            // 
            this.ServicesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.ServicesListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServicesListView.CanOpenObjects = true;
            this.ServicesListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ServicesListView.ForceReadOnly = false;
            this.ServicesListView.FullRowSelect = true;
            this.ServicesListView.GridLines = true;
            this.ServicesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ServicesListView.HideSelection = false;
            this.ServicesListView.Location = new System.Drawing.Point(8, 8);
            this.ServicesListView.MultiSelect = false;
            this.ServicesListView.Name = "ServicesListView";
            this.ServicesListView.OwnerDraw = true;
            this.ServicesListView.SelectedObject = null;
            this.ServicesListView.ShowItemToolTips = true;
            this.ServicesListView.Size = new System.Drawing.Size(988, 498);
            this.ServicesListView.StyleType = null;
            this.ServicesListView.TabIndex = 8;
            this.ServicesListView.UseCompatibleStateImageBehavior = false;
            this.ServicesListView.View = System.Windows.Forms.View.Details;
            this.ServicesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnAdd);
            this.ServicesListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.ServicesListView_OnOpen);
            this.ServicesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnDel);
            // 
            // ExaminationMedicalSevicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ServicesListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ExaminationMedicalSevicesForm";
            this.Size = new System.Drawing.Size(1003, 513);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
