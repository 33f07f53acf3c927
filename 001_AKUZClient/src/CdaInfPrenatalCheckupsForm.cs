/*
 * Edits one CDA_INF_PRENATAL_CHECKUPS entity, taken as the form's DataObjectAtPath. It shows the
 * entity's examination-specialists collection in a list view. Buttons create, open or remove its
 * single optional CdaResearchProcedures sub-object. Edits are made on clones through
 * OpenFormProcess.Run and merged back with Overwrite mode only when that call returns an object.
 * Each change calls SetDirty and RefreshData. Unlike the postnatal form, the designer pins the
 * size to 478 by 167 through equal minimum and maximum sizes.
 */
using AKUZ;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Processes;
using AKUZ.Client;
using AKUZ.Client.CustomControls;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Facilities.Client;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Input;
using System.Drawing;
using System.Drawing.Design;

namespace AKUZ.Client
{
	/// <summary>
	/// Представляет интерфейс шаблона бланка "Дородовый осмотр (посещение)".
	/// </summary>
	public class CdaInfPrenatalCheckupsForm : AKUZDataForm
	{
        /// <summary>
        /// Container passed to both custom buttons; it is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
/// <summary>
/// Bound to its data path in CustomInitControls.
/// </summary>
private PriteTra.UI.DbcListView2 CdaExaminationSpecialistsDbcListView2;
        private System.Windows.Forms.Label CdaExaminationSpecialistsLabel;
        private System.Windows.Forms.Label CdaResearchProceduresLabel;
        private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
        private AKUZ.Client.CustomControls.CDAAddButton button1Add;
        
		/// <summary>
		///  Получает объект <see cref="PriteTra.UI.Common.IDataControl.DataObjectAtPath"/>, приведенный 
		///  к типу <see cref="AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS"/>.
		/// </summary>
		private AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS CdaInfPrenatalCheckups
		{
			// A bound object of another type makes this reference cast throw InvalidCastException.
			get { return (AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS)(object)this.DataObjectAtPath; }
		}

		/// <summary>
		///  Инициализация экземпляра класса.
		/// </summary>
		public CdaInfPrenatalCheckupsForm() : base()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// After the base refresh, the buttons follow the data. With a sub-object, the add button
        /// reads "ОТКРЫТЬ" and delete is enabled. Without one, it reads "ДОБАВИТЬ" and delete is
        /// disabled.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (this.CdaInfPrenatalCheckups.CdaResearchProcedures != null) {
                this.button1Add.Text = "ОТКРЫТЬ";
                this.button1Delete.Enabled = true;
            } else {
                this.button1Add.Text = "ДОБАВИТЬ";
                this.button1Delete.Enabled = false;
            }
        }

        /// <summary>
        /// Branches on whether the sub-object exists.
        /// </summary>
        private void button1Add_Click(object sender, System.EventArgs e)
        {
            if (this.CdaInfPrenatalCheckups.CdaResearchProcedures == null) {
                // The new sub-object goes onto a clone of the entity, so a null result from the
                // form leaves the bound entity untouched.
                AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS copyCdaInfPrenatalCheckups = (AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS)this.CdaInfPrenatalCheckups.Clone();
                // Created by type name through the clone's Apartment.
                AKUZ.Entities.CDA_RESEARCH_PROCEDURES cdaResearchProcedures = (AKUZ.Entities.CDA_RESEARCH_PROCEDURES)copyCdaInfPrenatalCheckups.Apartment.GetInstance("AKUZ.CDA_RESEARCH_PROCEDURES", true);
                copyCdaInfPrenatalCheckups.CdaResearchProcedures = cdaResearchProcedures;
                cdaResearchProcedures = OpenFormProcess.Run(cdaResearchProcedures, true, null, this) as AKUZ.Entities.CDA_RESEARCH_PROCEDURES;
                if (cdaResearchProcedures != null) {
                    // Overwrites the bound entity with the clone, which now holds the new
                    // sub-object. It is then marked dirty, and the caption becomes "ОТКРЫТЬ".
                    this.CdaInfPrenatalCheckups.MergeFrom(copyCdaInfPrenatalCheckups, MergeOverwriteMode.Overwrite);
                    this.SetDirty();
                    this.RefreshData();
                }
            } else {
                // The existing sub-object is edited on a copy. Merging into the original keeps the
                // entity's reference to the same instance.
                AKUZ.Entities.CDA_RESEARCH_PROCEDURES copyCdaResearchProcedures = (AKUZ.Entities.CDA_RESEARCH_PROCEDURES)this.CdaInfPrenatalCheckups.CdaResearchProcedures.Clone();
                copyCdaResearchProcedures = OpenFormProcess.Run(copyCdaResearchProcedures, true, null, this) as AKUZ.Entities.CDA_RESEARCH_PROCEDURES;
                if (copyCdaResearchProcedures != null) {
                    this.CdaInfPrenatalCheckups.CdaResearchProcedures.MergeFrom(copyCdaResearchProcedures, MergeOverwriteMode.Overwrite);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Enabled only while a sub-object exists. Removing it makes RefreshData disable this
        /// button again.
        /// </summary>
        private void button1Delete_Click(object sender, System.EventArgs e)
        {
            this.CdaInfPrenatalCheckups.CdaResearchProcedures = null;
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        ///  Выполняет дополнительные действия при инициализации управляющих элементов.
        /// </summary>
	    protected override void CustomInitControls()
		{
			// Binds the list view to the specialists collection path and registers it with the
			// form through Connect.
			this.CdaExaminationSpecialistsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS.sicCdaExaminationSpecialists));
			this.Connect(this.CdaExaminationSpecialistsDbcListView2);
		}

		/// <summary>
		///  Освобождает неуправляемые ресурсы, занятые экземпляром класса.
		/// </summary>
		/// <param name="disposing">
		///  true, если удаление экземпляра вызывается из методов Dispose и Finalize; 
		///  в остальных случаях - false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose releases the component container.
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.CdaExaminationSpecialistsLabel = new System.Windows.Forms.Label();
            this.CdaResearchProceduresLabel = new System.Windows.Forms.Label();
            this.CdaExaminationSpecialistsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaExaminationSpecialistsLabel
            // 
            this.CdaExaminationSpecialistsLabel.AutoSize = true;
            this.CdaExaminationSpecialistsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaExaminationSpecialistsLabel.Location = new System.Drawing.Point(12, 13);
            this.CdaExaminationSpecialistsLabel.Name = "CdaExaminationSpecialistsLabel";
            this.CdaExaminationSpecialistsLabel.Size = new System.Drawing.Size(158, 13);
            this.CdaExaminationSpecialistsLabel.TabIndex = 4;
            this.CdaExaminationSpecialistsLabel.Text = "Осмотр врачей-специалистов";
            // 
            // CdaResearchProceduresLabel
            // 
            this.CdaResearchProceduresLabel.AutoSize = true;
            this.CdaResearchProceduresLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaResearchProceduresLabel.Location = new System.Drawing.Point(12, 142);
            this.CdaResearchProceduresLabel.Name = "CdaResearchProceduresLabel";
            this.CdaResearchProceduresLabel.Size = new System.Drawing.Size(148, 13);
            this.CdaResearchProceduresLabel.TabIndex = 6;
            this.CdaResearchProceduresLabel.Text = "Исследования и процедуры";
            // 
            // CdaExaminationSpecialistsDbcListView2
            // 
            this.CdaExaminationSpecialistsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaExaminationSpecialistsDbcListView2.CanOpenObjects = true;
            this.CdaExaminationSpecialistsDbcListView2.ForceReadOnly = false;
            this.CdaExaminationSpecialistsDbcListView2.FullRowSelect = true;
            this.CdaExaminationSpecialistsDbcListView2.GridLines = true;
            this.CdaExaminationSpecialistsDbcListView2.HideSelection = false;
            this.CdaExaminationSpecialistsDbcListView2.Location = new System.Drawing.Point(15, 31);
            this.CdaExaminationSpecialistsDbcListView2.Name = "CdaExaminationSpecialistsDbcListView2";
            this.CdaExaminationSpecialistsDbcListView2.OwnerDraw = true;
            this.CdaExaminationSpecialistsDbcListView2.SelectedObject = null;
            this.CdaExaminationSpecialistsDbcListView2.ShowItemToolTips = true;
            this.CdaExaminationSpecialistsDbcListView2.Size = new System.Drawing.Size(449, 100);
            this.CdaExaminationSpecialistsDbcListView2.StyleType = null;
            this.CdaExaminationSpecialistsDbcListView2.TabIndex = 5;
            this.CdaExaminationSpecialistsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaExaminationSpecialistsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(247, 137);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 84;
            this.button1Delete.Tag = "";
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(166, 137);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 83;
            this.button1Add.Tag = "";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
            // 
            // CdaInfPrenatalCheckupsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.button1Delete);
            this.Controls.Add(this.button1Add);
            this.Controls.Add(this.CdaExaminationSpecialistsLabel);
            this.Controls.Add(this.CdaExaminationSpecialistsDbcListView2);
            this.Controls.Add(this.CdaResearchProceduresLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(478, 167);
            this.MinimumSize = new System.Drawing.Size(478, 167);
            this.Name = "CdaInfPrenatalCheckupsForm";
            this.Size = new System.Drawing.Size(478, 167);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
