/*
 * Edits a medical-services section by showing its child collection of service records in a list
 * view and letting the user add to it. CustomInitControls binds the list view to that collection.
 * Adding opens a modal multi-select list of EHR_RUS_5P7QT9V2NB records. Each picked record gets a
 * new child of the section that points to it, after which the form is marked dirty and the list is
 * reloaded.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма секции <b>Услуги</b>
	/// </summary>
	public class CdaSectionRefMedicalServicesForm : AKUZDataForm
	{
		#region Auto Generated Code
		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaRefMedicalServiceDbcListView2;
	    private System.Windows.Forms.Label CdaRefMedicalServiceLabel;
        #endregion Auto Generated Code

        /// <summary>
        /// DataObject, к которому привязана данная форма
        /// </summary>
		private AKUZ.Entities.CDA_SECTION_REF_MEDICAL_SERVICES CdaSectionRefMedicalServices { get { return (AKUZ.Entities.CDA_SECTION_REF_MEDICAL_SERVICES)this.DataObjectAtPath; } }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaSectionRefMedicalServicesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		#region Auto Generated Methods
        /// <summary>
        /// Инициализация компонентов формы
        /// </summary>
		protected override void CustomInitControls()
		{
			// The data path must be set before Connect, so the list view is bound to the section's
			// service collection when the form connects it.
			CdaRefMedicalServiceDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_REF_MEDICAL_SERVICES.sicCdaRefMedicalService));
			this.Connect(CdaRefMedicalServiceDbcListView2);
        }

        /// <summary>
        /// Применение изменений при добавлении объекта в список медицинских услуг
        /// </summary>
		private void CdaRefMedicalServiceDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
            // The picker shows the entity named here with no filter bar and without saving its
            // list state, and it fetches only the name and id attributes.
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
            parameters.ShowFilterBar = false;
            parameters.SaveListState = false;
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR));
            fetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.siaIdEHR));
            parameters.FetchAttributes = fetchAttributes;
            // Blocks until the user closes the modal list; the result holds every record the user
            // selected.
            QueryResult deps = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(parameters);

            // If nothing is selected, the section is not changed, the form is not marked dirty and
            // the list is not reloaded.
            if (deps.Count > 0)
            {
                foreach (PriteTra.Common.BaseObject dep in deps)
                {
                    // The cast requires each returned object to be of this entity type, or it
                    // throws InvalidCastException.
                    EHR.Entities.EHR_RUS_5P7QT9V2NB department = (EHR.Entities.EHR_RUS_5P7QT9V2NB)dep;
                    (CdaSectionRefMedicalServices.CdaRefMedicalService.AddNewChild() as AKUZ.Entities.CDA_REF_MEDICAL_SERVICE).EhrRus5p7qt9v2nb = department;
                }
                // Marked dirty once after all children are added, so the new rows are saved with
                // the form; RefreshData then shows them.
                SetDirty();
                CdaRefMedicalServiceDbcListView2.RefreshData();
            }			
		}

        /// <summary>
        /// Освобождение используемых ресурсов.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always called, so the base form frees its own resources either way.
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.CdaRefMedicalServiceLabel = new System.Windows.Forms.Label();
            this.CdaRefMedicalServiceDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaRefMedicalServiceLabel
            // 
            this.CdaRefMedicalServiceLabel.AutoSize = true;
            this.CdaRefMedicalServiceLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaRefMedicalServiceLabel.Location = new System.Drawing.Point(12, 9);
            this.CdaRefMedicalServiceLabel.Name = "CdaRefMedicalServiceLabel";
            this.CdaRefMedicalServiceLabel.Size = new System.Drawing.Size(43, 13);
            this.CdaRefMedicalServiceLabel.TabIndex = 4;
            this.CdaRefMedicalServiceLabel.Text = "Услуги";
            // 
            // CdaRefMedicalServiceDbcListView2
            // 
            this.CdaRefMedicalServiceDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaRefMedicalServiceDbcListView2.ForceReadOnly = false;
            this.CdaRefMedicalServiceDbcListView2.FullRowSelect = true;
            this.CdaRefMedicalServiceDbcListView2.GridLines = true;
            this.CdaRefMedicalServiceDbcListView2.HideSelection = false;
            this.CdaRefMedicalServiceDbcListView2.Location = new System.Drawing.Point(12, 28);
            this.CdaRefMedicalServiceDbcListView2.Name = "CdaRefMedicalServiceDbcListView2";
            this.CdaRefMedicalServiceDbcListView2.OwnerDraw = true;
            this.CdaRefMedicalServiceDbcListView2.SelectedObject = null;
            this.CdaRefMedicalServiceDbcListView2.ShowItemToolTips = true;
            this.CdaRefMedicalServiceDbcListView2.Size = new System.Drawing.Size(335, 239);
            this.CdaRefMedicalServiceDbcListView2.StyleType = null;
            this.CdaRefMedicalServiceDbcListView2.TabIndex = 5;
            this.CdaRefMedicalServiceDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaRefMedicalServiceDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaRefMedicalServiceDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaRefMedicalServiceDbcListView2_OnAdd);
            // 
            // CdaSectionRefMedicalServicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaRefMedicalServiceLabel);
            this.Controls.Add(this.CdaRefMedicalServiceDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(362, 281);
            this.Name = "CdaSectionRefMedicalServicesForm";
            this.Size = new System.Drawing.Size(362, 281);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}		
		#endregion
		#endregion Auto Generated Methods
	}
}
