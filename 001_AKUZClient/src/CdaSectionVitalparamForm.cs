/*
 * Shows a CDA_SECTION_VITALPARAM data object in a single list view whose bound collection depends
 * on the Context string. CustomInitControls picks the base, measuring or general vital-parameter
 * collection, then registers the list with Connect. For the same EHR case, RefreshData installs a
 * base-parameter validation context before the base refresh runs. AddColumn is a small helper that
 * appends a sized column header to that list.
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
    public class CdaSectionVitalparamForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label CdaVitalparamsLabel;
		private PriteTra.UI.DbcListView2 CdaVitalparamsDbcListView2;

        private AKUZ.Entities.CDA_SECTION_VITALPARAM CdaSectionVitalparam
        {
            get { return (AKUZ.Entities.CDA_SECTION_VITALPARAM)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaSectionVitalparamForm()
        {
            InitializeComponent();
		}

        /// <summary>
        /// Задает пути сопоставлений
        /// </summary>
        protected override void CustomInitControls() 
		{
            // The comparison is exact and case-sensitive: "needEhrForm" binds the base parameters
            // and "needMeasuringForm" binds the measurings. Any other value, null included, falls
            // through to the general collection.
            if (Context == "needEhrForm")
            {
                CdaVitalparamsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_VITALPARAM.sicCdaVitalparamBases));
            }
            else if (Context == "needMeasuringForm")
            {
                CdaVitalparamsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_VITALPARAM.sicCdaVitalparamMeasurings));
            }
            else
            {
                CdaVitalparamsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_VITALPARAM.sicCdaVitalparams));
            }
	 		// Connect runs after the branch so that whichever path was chosen is already set when
	 		// the list is registered.
	 		this.Connect( CdaVitalparamsDbcListView2 );
        }

        /// <summary>
        /// Appends a column with the given caption and width in pixels after any existing columns,
        /// so columns appear in the order of the calls.
        /// </summary>
        private void AddColumn(string name, int width)
        {
            ColumnHeader col = new ColumnHeader();
            col.Text = name;
            col.Width = width;
            CdaVitalparamsDbcListView2.Columns.Add(col);
        }

        /// <summary>
        /// Only the "needEhrForm" context replaces ValidationContext; other contexts keep whatever
        /// it already holds. The assignment comes before base.RefreshData so the refresh runs with
        /// the new context.
        /// </summary>
        public override void RefreshData()
        {
            if (Context == "needEhrForm")
            {
                this.ValidationContext = new AKUZ.Entities.VitalparamBaseValidationContext();
            }
            base.RefreshData();
        }

        /// <summary>
        /// Освобождает ресурсы, используемые данным компонентом
        /// </summary>
        /// <param name="disposing">true, если управляемый ресурс подлежит удалению; иначе - false</param>
        protected override void Dispose( bool disposing )
        {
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
			this.CdaVitalparamsLabel = new System.Windows.Forms.Label();
			this.CdaVitalparamsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaVitalparamsLabel
			// 
			this.CdaVitalparamsLabel.AutoSize = true;
			this.CdaVitalparamsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVitalparamsLabel.Location = new System.Drawing.Point(3, 5);
			this.CdaVitalparamsLabel.Name = "CdaVitalparamsLabel";
			this.CdaVitalparamsLabel.Size = new System.Drawing.Size(163, 13);
			this.CdaVitalparamsLabel.TabIndex = 4;
			this.CdaVitalparamsLabel.Text = "Группа витальных параметров";
			// 
			// CdaVitalparamsDbcListView2
			// 
			this.CdaVitalparamsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaVitalparamsDbcListView2.CanOpenObjects = true;
			this.CdaVitalparamsDbcListView2.ForceReadOnly = false;
			this.CdaVitalparamsDbcListView2.FullRowSelect = true;
			this.CdaVitalparamsDbcListView2.GridLines = true;
			this.CdaVitalparamsDbcListView2.HideSelection = false;
			this.CdaVitalparamsDbcListView2.Location = new System.Drawing.Point(3, 26);
			this.CdaVitalparamsDbcListView2.Name = "CdaVitalparamsDbcListView2";
			this.CdaVitalparamsDbcListView2.OwnerDraw = true;
			this.CdaVitalparamsDbcListView2.SelectedObject = null;
			this.CdaVitalparamsDbcListView2.ShowItemToolTips = true;
			this.CdaVitalparamsDbcListView2.Size = new System.Drawing.Size(484, 181);
			this.CdaVitalparamsDbcListView2.StyleType = null;
			this.CdaVitalparamsDbcListView2.TabIndex = 6;
			this.CdaVitalparamsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVitalparamsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionVitalparamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.CdaVitalparamsDbcListView2);
			this.Controls.Add(this.CdaVitalparamsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(490, 210);
			this.MinimumSize = new System.Drawing.Size(490, 210);
			this.Name = "CdaSectionVitalparamForm";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #endregion
    }
}
