/*
 * Shows the hospitalisation plan editor for one division and keeps it in step with the workplace
 * attributes. On each data load, GetData gives the editor the current post, then the current day
 * with its time removed and the current division, and only then asks it to build its list. Picking
 * a day in the editor's calendar raises SelectedDay. That day becomes the selected object of both
 * this pattern and the main form, and the pattern is redrawn without reloading data. The upper
 * menu is first set up by the base class, and then the print and division settings actions are
 * switched on.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using AKUZ.Entities;

    /// <summary>
    /// Обзоры пациентов по отделениям в режиме планирования госпитализаций
    /// </summary>
    public class DivisionPlanningPattern : MainPattern
    {
        #region Атрибуты
        /// <summary>
        /// Текущий пост
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                // The cast throws if the attribute holds an object of another type; a null value
                // passes through as null.
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        #endregion

        #region Конструкторы и методы

        /// <summary>
        /// Конструктор
        /// </summary>
        public DivisionPlanningPattern()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Метод заполнения данных по плановым операциям
        /// </summary>
        private void PlanOperationDay()
        {
            // Taking .Date gives the editor midnight of the current day, whatever time the
            // attribute carries.
            this.HospitalisationPlanEditorBaseForm.SelectDay = ((DateTime)GetArmAttribute("CurrentDate")).Date;
            this.HospitalisationPlanEditorBaseForm.CurrentDivision = (DIVISION)GetArmAttribute("CurrentDivision");
            // The list is built last, after the post, day and division have all been set.
            this.HospitalisationPlanEditorBaseForm.GenerateCommonListViewItems();
        }

        /// <summary>
        /// Выбор дня в календаре
        /// </summary>
        /// <param name="selectedDay"></param>
        private void PlanEditor_SelectedDay(DateTime? selectedDay)
        {
            // The value is nullable, so a cleared calendar selection stores null in both places.
            SelectedObject = selectedDay;
            this.ARMMainForm.SelectedObject = selectedDay;
            // By the base signature this means needGetData false and needLoadingCircle true, so
            // the editor is not refilled when a day is picked.
            RefreshPattern(false, true);
        }
        #endregion

        #region PritetraPattern members

        /// <summary>
        /// Переопределенная загрузка данных
        /// </summary>
        public override void GetData()
        {
            // The post is set before PlanOperationDay, so GenerateCommonListViewItems already sees
            // it.
            this.HospitalisationPlanEditorBaseForm.CurrentPost = CurrentPost;
            PlanOperationDay();
            base.GetData();
        }

        /// <summary>
        /// Установить доступность кнопок в верхнем меню
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();

            // Collects the top-level items of each group plus their IncludeItems one level down.
            // Items nested deeper are not visited.
            List<UpperMenuActions.ActionItem> actionItems = new List<UpperMenuActions.ActionItem>();
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> group in UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem actionItem in group.Value.Items)
                {
                    actionItems.Add(actionItem);
                    if (actionItem.IncludeItems != null)
                        actionItems.AddRange(actionItem.IncludeItems);
                }
            }

            foreach (UpperMenuActions.ActionItem actionItem in actionItems)
            {
                // Only these two action types are forced on; any other item keeps the state
                // base.SetActionEnable gave it.
                if (actionItem.Type == typeof(PrintOperationPlanAction)
                    || actionItem.Type == typeof(SettingsDivisionAction))
                    actionItem.Enabled = true;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HospitalisationPlanEditorBaseForm = new HospitalisationPlanEditorBaseForm();
            this.SuspendLayout();
            // 
            // HospitalisationPlanEditorBaseForm
            // 
            this.HospitalisationPlanEditorBaseForm.Data = null;
            this.HospitalisationPlanEditorBaseForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HospitalisationPlanEditorBaseForm.ForceEditable = false;
            this.HospitalisationPlanEditorBaseForm.ForceReadOnly = false;
            this.HospitalisationPlanEditorBaseForm.InModalState = false;
            this.HospitalisationPlanEditorBaseForm.Location = new System.Drawing.Point(0, 0);
            this.HospitalisationPlanEditorBaseForm.Name = "HospitalisationPlanEditorBaseForm";
            this.HospitalisationPlanEditorBaseForm.SelectDay = new System.DateTime(((long)(0)));
            this.HospitalisationPlanEditorBaseForm.Size = new System.Drawing.Size(1086, 597);
            this.HospitalisationPlanEditorBaseForm.TabIndex = 0;
            this.HospitalisationPlanEditorBaseForm.SelectedDay += new HospitalisationPlanEditorBaseForm.SelectedDayEvent(this.PlanEditor_SelectedDay);
            // 
            // DivisionPlanningPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.HospitalisationPlanEditorBaseForm);
            this.Name = "DivisionPlanningPanel";
            this.Size = new System.Drawing.Size(1086, 597);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private HospitalisationPlanEditorBaseForm HospitalisationPlanEditorBaseForm;
    }
}
