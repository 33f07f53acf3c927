/*
 * Shows a CDA_SECTION_SURVEY_PLAN data object as three labelled list views: planned laboratory
 * exams, planned instrumental studies and planned pathological-anatomy studies. The constructor
 * builds the labels and lists through InitializeComponent. The CustomInitControls override then
 * binds each list to its own collection path on the data object and registers it with the form
 * through Connect. The three lists share no state beyond the form's current data object.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class CdaSectionSurveyPlanForm : AKUZDataForm
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; Dispose releases it together with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcListView2 CdaPlannedLabExamsDbcListView2;
		private PriteTra.UI.DbcListView2 CdaPlannedInstrumentalStudysDbcListView2;
		private PriteTra.UI.DbcListView2 CdaPlannedPathAnatStudysDbcListView2;
		private System.Windows.Forms.Label CdaPlannedLabExamsLabel;
		private System.Windows.Forms.Label CdaPlannedInstrumentalStudysLabel;
		private System.Windows.Forms.Label CdaPlannedPathAnatStudysLabel;

        /// <summary>
        /// Typed view of the form's current data object; the cast throws if DataObjectAtPath holds
        /// another entity type and yields null when it is null.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_SURVEY_PLAN CdaSectionSurveyPlan
        {
            get { return (AKUZ.Entities.CDA_SECTION_SURVEY_PLAN)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaSectionSurveyPlanForm()
        {
            InitializeComponent();
		}

        /// <summary>
        /// Задает пути сопоставлений
        /// </summary>
        protected override void CustomInitControls() 
		{
	 		// Each list receives its collection path before Connect, so the form registers a
	 		// control that already knows which collection to show.
	 		CdaPlannedLabExamsDbcListView2.SetDataPath( new PriteTra.Expression.Path( AKUZ.Entities.CDA_SECTION_SURVEY_PLAN.sicCdaPlannedLabExams ) );
	 		this.Connect( CdaPlannedLabExamsDbcListView2 );
	 		CdaPlannedPathAnatStudysDbcListView2.SetDataPath( new PriteTra.Expression.Path( AKUZ.Entities.CDA_SECTION_SURVEY_PLAN.sicCdaPlannedPathAnatStudys ) );
	 		this.Connect( CdaPlannedPathAnatStudysDbcListView2 );
	 		CdaPlannedInstrumentalStudysDbcListView2.SetDataPath( new PriteTra.Expression.Path( AKUZ.Entities.CDA_SECTION_SURVEY_PLAN.sicCdaPlannedInstrumentalStudys ) );
	 		this.Connect( CdaPlannedInstrumentalStudysDbcListView2 );
		}

        /// <summary>
        /// Освобождает ресурсы, используемые данным компонентом
        /// </summary>
        /// <param name="disposing">true, если управляемый ресурс подлежит удалению; иначе - false</param>
        protected override void Dispose( bool disposing )
        {
            // The container is released only on explicit disposal and only if it was created;
            // base.Dispose runs in every case.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.CdaPlannedLabExamsLabel = new System.Windows.Forms.Label();
			this.CdaPlannedInstrumentalStudysLabel = new System.Windows.Forms.Label();
			this.CdaPlannedPathAnatStudysLabel = new System.Windows.Forms.Label();
			this.CdaPlannedLabExamsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaPlannedInstrumentalStudysDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaPlannedPathAnatStudysDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaPlannedLabExamsLabel			// 
			this.CdaPlannedLabExamsLabel.AutoSize = true;
			this.CdaPlannedLabExamsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPlannedLabExamsLabel.Location = new System.Drawing.Point(12, 19);
			this.CdaPlannedLabExamsLabel.Name = "CdaPlannedLabExamsLabel";
			this.CdaPlannedLabExamsLabel.Size = new System.Drawing.Size(228, 13);
			this.CdaPlannedLabExamsLabel.TabIndex = 2;
			this.CdaPlannedLabExamsLabel.Text = "Планируемое лабораторное обследование:";
			// 
			// CdaPlannedInstrumentalStudysLabel			// 
			this.CdaPlannedInstrumentalStudysLabel.AutoSize = true;
			this.CdaPlannedInstrumentalStudysLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPlannedInstrumentalStudysLabel.Location = new System.Drawing.Point(12, 121);
			this.CdaPlannedInstrumentalStudysLabel.Name = "CdaPlannedInstrumentalStudysLabel";
			this.CdaPlannedInstrumentalStudysLabel.Size = new System.Drawing.Size(252, 13);
			this.CdaPlannedInstrumentalStudysLabel.TabIndex = 4;
			this.CdaPlannedInstrumentalStudysLabel.Text = "Планируемое инструментальное исследование:";
			// 
			// CdaPlannedPathAnatStudysLabel			// 
			this.CdaPlannedPathAnatStudysLabel.AutoSize = true;
			this.CdaPlannedPathAnatStudysLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPlannedPathAnatStudysLabel.Location = new System.Drawing.Point(12, 241);
			this.CdaPlannedPathAnatStudysLabel.Name = "CdaPlannedPathAnatStudysLabel";
			this.CdaPlannedPathAnatStudysLabel.Size = new System.Drawing.Size(284, 13);
			this.CdaPlannedPathAnatStudysLabel.TabIndex = 6;
			this.CdaPlannedPathAnatStudysLabel.Text = "Планируемое патолого-анатомическое исследование:";
			// 
			// CdaPlannedLabExamsDbcListView2
			// 
			this.CdaPlannedLabExamsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaPlannedLabExamsDbcListView2.CanOpenObjects = true;
			this.CdaPlannedLabExamsDbcListView2.ForceReadOnly = false;
			this.CdaPlannedLabExamsDbcListView2.FullRowSelect = true;
			this.CdaPlannedLabExamsDbcListView2.GridLines = true;
			this.CdaPlannedLabExamsDbcListView2.HideSelection = false;
			this.CdaPlannedLabExamsDbcListView2.Location = new System.Drawing.Point(246, 19);
			this.CdaPlannedLabExamsDbcListView2.Name = "CdaPlannedLabExamsDbcListView2";
			this.CdaPlannedLabExamsDbcListView2.OwnerDraw = true;
			this.CdaPlannedLabExamsDbcListView2.SelectedObject = null;
			this.CdaPlannedLabExamsDbcListView2.ShowItemToolTips = true;
			this.CdaPlannedLabExamsDbcListView2.Size = new System.Drawing.Size(224, 77);
			this.CdaPlannedLabExamsDbcListView2.StyleType = null;
			this.CdaPlannedLabExamsDbcListView2.TabIndex = 0;
			this.CdaPlannedLabExamsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPlannedLabExamsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaPlannedInstrumentalStudysDbcListView2
			// 
			this.CdaPlannedInstrumentalStudysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaPlannedInstrumentalStudysDbcListView2.CanOpenObjects = true;
			this.CdaPlannedInstrumentalStudysDbcListView2.ForceReadOnly = false;
			this.CdaPlannedInstrumentalStudysDbcListView2.FullRowSelect = true;
			this.CdaPlannedInstrumentalStudysDbcListView2.GridLines = true;
			this.CdaPlannedInstrumentalStudysDbcListView2.HideSelection = false;
			this.CdaPlannedInstrumentalStudysDbcListView2.Location = new System.Drawing.Point(240, 151);
			this.CdaPlannedInstrumentalStudysDbcListView2.Name = "CdaPlannedInstrumentalStudysDbcListView2";
			this.CdaPlannedInstrumentalStudysDbcListView2.OwnerDraw = true;
			this.CdaPlannedInstrumentalStudysDbcListView2.SelectedObject = null;
			this.CdaPlannedInstrumentalStudysDbcListView2.ShowItemToolTips = true;
			this.CdaPlannedInstrumentalStudysDbcListView2.Size = new System.Drawing.Size(224, 73);
			this.CdaPlannedInstrumentalStudysDbcListView2.StyleType = null;
			this.CdaPlannedInstrumentalStudysDbcListView2.TabIndex = 1;
			this.CdaPlannedInstrumentalStudysDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPlannedInstrumentalStudysDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaPlannedPathAnatStudysDbcListView2
			// 
			this.CdaPlannedPathAnatStudysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaPlannedPathAnatStudysDbcListView2.CanOpenObjects = true;
			this.CdaPlannedPathAnatStudysDbcListView2.ForceReadOnly = false;
			this.CdaPlannedPathAnatStudysDbcListView2.FullRowSelect = true;
			this.CdaPlannedPathAnatStudysDbcListView2.GridLines = true;
			this.CdaPlannedPathAnatStudysDbcListView2.HideSelection = false;
			this.CdaPlannedPathAnatStudysDbcListView2.Location = new System.Drawing.Point(240, 267);
			this.CdaPlannedPathAnatStudysDbcListView2.Name = "CdaPlannedPathAnatStudysDbcListView2";
			this.CdaPlannedPathAnatStudysDbcListView2.OwnerDraw = true;
			this.CdaPlannedPathAnatStudysDbcListView2.SelectedObject = null;
			this.CdaPlannedPathAnatStudysDbcListView2.ShowItemToolTips = true;
			this.CdaPlannedPathAnatStudysDbcListView2.Size = new System.Drawing.Size(224, 91);
			this.CdaPlannedPathAnatStudysDbcListView2.StyleType = null;
			this.CdaPlannedPathAnatStudysDbcListView2.TabIndex = 2;
			this.CdaPlannedPathAnatStudysDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPlannedPathAnatStudysDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionSurveyPlanForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPlannedLabExamsLabel);
			this.Controls.Add(this.CdaPlannedLabExamsDbcListView2);
			this.Controls.Add(this.CdaPlannedInstrumentalStudysLabel);
			this.Controls.Add(this.CdaPlannedInstrumentalStudysDbcListView2);
			this.Controls.Add(this.CdaPlannedPathAnatStudysLabel);
			this.Controls.Add(this.CdaPlannedPathAnatStudysDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "CdaSectionSurveyPlanForm";
			this.Size = new System.Drawing.Size(490, 380);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
    }
}
