/*
 * Edits one treatment template: a name box, a question-method combo box, and five tab pages of
 * list views bound to the template's diagnosis links, factors, medicament links, medicament groups
 * and combinations. The designer code builds the controls, CustomInitControls binds each one to
 * its path and connects it to the form, and GetRequiredAttributes also requests the
 * medicament-link collection. Whenever the form refreshes, or an item in the medicament list is
 * added, opened or deleted, the combo box is made read-only if that collection holds any item. So
 * the question method can only be changed while the template has no medicament links.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Lang;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Reporting;
using PriteTra.Security;
using PriteTra.Expression;
using AKUZ.Entities;
#region Rights
using PriteTra.Rights.Common;
using PriteTra.Rights.Entities;
using PriteTra.Rights.Entities.Classes;
#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Шаблон лечения заболевания(Диагноз)" для работы с объектом типа TreatmentDiseaseTemplate
    /// </summary>
    public class TreatmentDiseaseTemplateForm : AKUZDataForm
    {       
        #region Требования к данным
        /// <summary>
        /// Получить требуемый набор атрибутов для объекта, включёного в форму
        /// </summary>
        /// <param name="context">Контекст, в котором запрашивается набор требуемых атрибутов</param>
        /// <returns>Набор выражений, определяющих набор атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the attributes the base form requests and adds the medicament-link
            // collection, whose Count is read by RefreshData and by the medicament list handler.
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments);

            return paths;
        }
        #endregion

      
        #region Конструкторы

        /// <summary>
        /// Инициализация нового экземпляра класса
        /// </summary>
        public TreatmentDiseaseTemplateForm()
            : base()
        {
            InitializeComponent();

        }
        #endregion
       
        /// <summary>
        /// Инициализация связанных данных на форме
        /// </summary>
        protected override void CustomInitControls()
        {        
            // The five list views take their collection paths wrapped in Path, while the combo box
            // and text box further down take the attribute constants directly.
            TreatmentTemplateLinkMedicamentsDbcListView2.SetDataPath(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments));
            Connect(TreatmentTemplateLinkMedicamentsDbcListView2);

             CombinationListView.SetDataPath(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations));
             Connect(CombinationListView);

             MKBListView.SetDataPath(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentDiseaseTemplateLinkMkbs));
             Connect(MKBListView);
            
             //Препараты
             GroupListView.SetDataPath(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentGroups));
             Connect(GroupListView);

             FactorsListView.SetDataPath(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentDiseaseTemplateFactors));
             Connect(FactorsListView);



            QuestionsMethodDbcComboBoxTbl.SetDataPath(TREATMENT_DISEASE_TEMPLATE.sichQuestionsMethod);
            Connect(QuestionsMethodDbcComboBoxTbl);


            NameDbcTextBox.SetDataPath(TREATMENT_DISEASE_TEMPLATE.siaName);
            Connect(NameDbcTextBox);

        }

        public override void RefreshData()
        {
            // The lock is computed before base.RefreshData runs, so the base refresh already sees
            // it: with 0 medicament links the combo box stays editable, and with 1 or more it
            // becomes read-only.
            this.QuestionsMethodDbcComboBoxTbl.ForceReadOnly = TreatmentDiseaseTemplate.TreatmentTemplateLinkMedicaments.Count > 0;
            base.RefreshData();
        }

        //Поля
        #region Поля
        /// <summary>
        /// Шаблон лечения заболевания(Диагноза) для формы
        /// </summary>
        private TREATMENT_DISEASE_TEMPLATE TreatmentDiseaseTemplate { get { return (TREATMENT_DISEASE_TEMPLATE)DataObjectAtPath; } }
        #endregion

        /// <summary>
        /// This handler is wired to the medicament list's OnAdded, OnOpened and OnDeleted events,
        /// so the question-method lock follows every change to the list. Only the combo box is
        /// refreshed here, not the whole form.
        /// </summary>
        private void TreatmentTemplateLinkMedicamentsDbcListView2_OnAdded(object sender, DbcListViewEventArgs e)
        {
            this.QuestionsMethodDbcComboBoxTbl.ForceReadOnly = TreatmentDiseaseTemplate.TreatmentTemplateLinkMedicaments.Count > 0;
            this.QuestionsMethodDbcComboBoxTbl.RefreshData();
        }

        #region Код конструктора формы

        private System.ComponentModel.IContainer components = null;
        private DbcListView2 TreatmentTemplateLinkMedicamentsDbcListView2;
        private DbcComboBoxTbl QuestionsMethodDbcComboBoxTbl;
        private System.Windows.Forms.Label QuestionsMethodLabel;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MkbTabPage;
        private System.Windows.Forms.TabPage PreparatsTabPage;
        private DbcListView2 MKBListView;
        private DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage CombinationTabPage;
        private DbcListView2 CombinationListView;
        private System.Windows.Forms.TabPage GroupTabPage;
        private DbcListView2 GroupListView;
        private System.Windows.Forms.TabPage FactorsTabPage;
        private DbcListView2 FactorsListView;

        /// <summary>
        /// Disposes the designer container, which owns imageList1, before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab control is anchored on all sides so the lists grow with the form, while the
        /// question-method row is anchored to the bottom left. The minimum size equals the initial
        /// size of 490 by 269.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.QuestionsMethodLabel = new System.Windows.Forms.Label();
            this.TreatmentTemplateLinkMedicamentsDbcListView2 = new DbcListView2();
            this.QuestionsMethodDbcComboBoxTbl = new DbcComboBoxTbl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MkbTabPage = new System.Windows.Forms.TabPage();
            this.MKBListView = new DbcListView2();
            this.PreparatsTabPage = new System.Windows.Forms.TabPage();
            this.GroupTabPage = new System.Windows.Forms.TabPage();
            this.GroupListView = new DbcListView2();
            this.CombinationTabPage = new System.Windows.Forms.TabPage();
            this.CombinationListView = new DbcListView2();
            this.NameDbcTextBox = new DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FactorsTabPage = new System.Windows.Forms.TabPage();
            this.FactorsListView = new DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.MkbTabPage.SuspendLayout();
            this.PreparatsTabPage.SuspendLayout();
            this.GroupTabPage.SuspendLayout();
            this.CombinationTabPage.SuspendLayout();
            this.FactorsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // QuestionsMethodLabel
            // 
            this.QuestionsMethodLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.QuestionsMethodLabel.AutoSize = true;
            this.QuestionsMethodLabel.Location = new System.Drawing.Point(12, 245);
            this.QuestionsMethodLabel.Name = "QuestionsMethodLabel";
            this.QuestionsMethodLabel.Size = new System.Drawing.Size(148, 13);
            this.QuestionsMethodLabel.TabIndex = 6;
            this.QuestionsMethodLabel.Text = "Тип составления вопросов:";
            // 
            // TreatmentTemplateLinkMedicamentsDbcListView2
            // 
            this.TreatmentTemplateLinkMedicamentsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TreatmentTemplateLinkMedicamentsDbcListView2.CanOpenObjects = true;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.ForceReadOnly = false;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.FullRowSelect = true;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.GridLines = true;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.HideSelection = false;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.Location = new System.Drawing.Point(6, 6);
            this.TreatmentTemplateLinkMedicamentsDbcListView2.Name = "TreatmentTemplateLinkMedicamentsDbcListView2";
            this.TreatmentTemplateLinkMedicamentsDbcListView2.SelectedObject = null;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.ShowItemToolTips = true;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.Size = new System.Drawing.Size(463, 159);
            this.TreatmentTemplateLinkMedicamentsDbcListView2.StyleType = null;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.TabIndex = 0;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.View = System.Windows.Forms.View.Details;
            this.TreatmentTemplateLinkMedicamentsDbcListView2.OnAdded += new DbcListViewEventHandler(this.TreatmentTemplateLinkMedicamentsDbcListView2_OnAdded);
            this.TreatmentTemplateLinkMedicamentsDbcListView2.OnOpened += new DbcListViewEventHandler(this.TreatmentTemplateLinkMedicamentsDbcListView2_OnAdded);
            this.TreatmentTemplateLinkMedicamentsDbcListView2.OnDeleted += new DbcListViewEventHandler(this.TreatmentTemplateLinkMedicamentsDbcListView2_OnAdded);
            // 
            // QuestionsMethodDbcComboBoxTbl
            // 
            this.QuestionsMethodDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.QuestionsMethodDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.QuestionsMethodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QuestionsMethodDbcComboBoxTbl.FormattingEnabled = true;
            this.QuestionsMethodDbcComboBoxTbl.Location = new System.Drawing.Point(166, 242);
            this.QuestionsMethodDbcComboBoxTbl.Name = "QuestionsMethodDbcComboBoxTbl";
            this.QuestionsMethodDbcComboBoxTbl.Size = new System.Drawing.Size(124, 21);
            this.QuestionsMethodDbcComboBoxTbl.TabIndex = 1;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.MkbTabPage);
            this.MainTabControl.Controls.Add(this.FactorsTabPage);
            this.MainTabControl.Controls.Add(this.PreparatsTabPage);
            this.MainTabControl.Controls.Add(this.GroupTabPage);
            this.MainTabControl.Controls.Add(this.CombinationTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(4, 39);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(483, 197);
            this.MainTabControl.TabIndex = 0;
            // 
            // MkbTabPage
            // 
            this.MkbTabPage.Controls.Add(this.MKBListView);
            this.MkbTabPage.Location = new System.Drawing.Point(4, 22);
            this.MkbTabPage.Name = "MkbTabPage";
            this.MkbTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MkbTabPage.Size = new System.Drawing.Size(475, 171);
            this.MkbTabPage.TabIndex = 0;
            this.MkbTabPage.Text = "Диагнозы";
            this.MkbTabPage.UseVisualStyleBackColor = true;
            // 
            // MKBListView
            // 
            this.MKBListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MKBListView.CanOpenObjects = true;
            this.MKBListView.ForceReadOnly = false;
            this.MKBListView.FullRowSelect = true;
            this.MKBListView.GridLines = true;
            this.MKBListView.HideSelection = false;
            this.MKBListView.Location = new System.Drawing.Point(6, 6);
            this.MKBListView.Name = "MKBListView";
            this.MKBListView.SelectedObject = null;
            this.MKBListView.ShowItemToolTips = true;
            this.MKBListView.Size = new System.Drawing.Size(463, 159);
            this.MKBListView.StyleType = null;
            this.MKBListView.TabIndex = 1;
            this.MKBListView.UseCompatibleStateImageBehavior = false;
            this.MKBListView.View = System.Windows.Forms.View.Details;
            // 
            // PreparatsTabPage
            // 
            this.PreparatsTabPage.Controls.Add(this.TreatmentTemplateLinkMedicamentsDbcListView2);
            this.PreparatsTabPage.Location = new System.Drawing.Point(4, 22);
            this.PreparatsTabPage.Name = "PreparatsTabPage";
            this.PreparatsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PreparatsTabPage.Size = new System.Drawing.Size(475, 171);
            this.PreparatsTabPage.TabIndex = 1;
            this.PreparatsTabPage.Text = "Препараты";
            this.PreparatsTabPage.UseVisualStyleBackColor = true;
            // 
            // GroupTabPage
            // 
            this.GroupTabPage.Controls.Add(this.GroupListView);
            this.GroupTabPage.Location = new System.Drawing.Point(4, 22);
            this.GroupTabPage.Name = "GroupTabPage";
            this.GroupTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.GroupTabPage.Size = new System.Drawing.Size(475, 171);
            this.GroupTabPage.TabIndex = 3;
            this.GroupTabPage.Text = "Группы препаратов";
            this.GroupTabPage.UseVisualStyleBackColor = true;
            // 
            // GroupListView
            // 
            this.GroupListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupListView.CanOpenObjects = true;
            this.GroupListView.ForceReadOnly = false;
            this.GroupListView.FullRowSelect = true;
            this.GroupListView.GridLines = true;
            this.GroupListView.HideSelection = false;
            this.GroupListView.Location = new System.Drawing.Point(6, 6);
            this.GroupListView.Name = "GroupListView";
            this.GroupListView.SelectedObject = null;
            this.GroupListView.ShowItemToolTips = true;
            this.GroupListView.Size = new System.Drawing.Size(463, 159);
            this.GroupListView.StyleType = null;
            this.GroupListView.TabIndex = 2;
            this.GroupListView.UseCompatibleStateImageBehavior = false;
            this.GroupListView.View = System.Windows.Forms.View.Details;
            // 
            // CombinationTabPage
            // 
            this.CombinationTabPage.Controls.Add(this.CombinationListView);
            this.CombinationTabPage.Location = new System.Drawing.Point(4, 22);
            this.CombinationTabPage.Name = "CombinationTabPage";
            this.CombinationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CombinationTabPage.Size = new System.Drawing.Size(475, 171);
            this.CombinationTabPage.TabIndex = 2;
            this.CombinationTabPage.Text = "Комбинации";
            this.CombinationTabPage.UseVisualStyleBackColor = true;
            // 
            // CombinationListView
            // 
            this.CombinationListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CombinationListView.CanOpenObjects = true;
            this.CombinationListView.ForceReadOnly = false;
            this.CombinationListView.FullRowSelect = true;
            this.CombinationListView.GridLines = true;
            this.CombinationListView.HideSelection = false;
            this.CombinationListView.Location = new System.Drawing.Point(6, 6);
            this.CombinationListView.Name = "CombinationListView";
            this.CombinationListView.SelectedObject = null;
            this.CombinationListView.ShowItemToolTips = true;
            this.CombinationListView.Size = new System.Drawing.Size(463, 159);
            this.CombinationListView.StyleType = null;
            this.CombinationListView.TabIndex = 1;
            this.CombinationListView.UseCompatibleStateImageBehavior = false;
            this.CombinationListView.View = System.Windows.Forms.View.Details;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(78, 13);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(409, 20);
            this.NameDbcTextBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Название:";
            // 
            // FactorsTabPage
            // 
            this.FactorsTabPage.Controls.Add(this.FactorsListView);
            this.FactorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.FactorsTabPage.Name = "FactorsTabPage";
            this.FactorsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FactorsTabPage.Size = new System.Drawing.Size(475, 171);
            this.FactorsTabPage.TabIndex = 4;
            this.FactorsTabPage.Text = "Факторы";
            this.FactorsTabPage.UseVisualStyleBackColor = true;
            // 
            // FactorsListView
            // 
            this.FactorsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FactorsListView.CanOpenObjects = true;
            this.FactorsListView.ForceReadOnly = false;
            this.FactorsListView.FullRowSelect = true;
            this.FactorsListView.GridLines = true;
            this.FactorsListView.HideSelection = false;
            this.FactorsListView.Location = new System.Drawing.Point(6, 6);
            this.FactorsListView.Name = "FactorsListView";
            this.FactorsListView.SelectedObject = null;
            this.FactorsListView.ShowItemToolTips = true;
            this.FactorsListView.Size = new System.Drawing.Size(463, 159);
            this.FactorsListView.StyleType = null;
            this.FactorsListView.TabIndex = 1;
            this.FactorsListView.UseCompatibleStateImageBehavior = false;
            this.FactorsListView.View = System.Windows.Forms.View.Details;
            // 
            // TreatmentDiseaseTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.QuestionsMethodLabel);
            this.Controls.Add(this.QuestionsMethodDbcComboBoxTbl);
            this.FetchMode = default(FetchMode);
            this.FormSaveBehaviour = default(SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(490, 269);
            this.Name = "TreatmentDiseaseTemplateForm";
            this.Size = new System.Drawing.Size(490, 269);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.MkbTabPage.ResumeLayout(false);
            this.PreparatsTabPage.ResumeLayout(false);
            this.GroupTabPage.ResumeLayout(false);
            this.CombinationTabPage.ResumeLayout(false);
            this.FactorsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
