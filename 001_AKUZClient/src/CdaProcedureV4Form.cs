/*
 * Edits one CDA_PROCEDURE_V4 object in a 490 by 283 fixed-size AKUZDataForm panel. Four
 * single-value editors hold two EhrRus links, the name, the date and the Post link, and a list
 * view shows the procedure's implant-link children. CustomInitControls binds every control to a
 * CDA_PROCEDURE_V4 constant and passes it to Connect. The designer subscribes
 * CdaProcedureImplantLinkV4sDbcListView2_OnAdd to the list view's OnAdd event. That handler lets
 * the user pick EHR_RUS_9PDRCQ63TV items and appends one CDA_PROCEDURE_IMPLANT_LINK_V4 child per
 * pick.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;

using EHR.Entities;

using AKUZ.Entities;

#endregion

namespace AKUZ.Client {
	public class CdaProcedureV4Form : AKUZDataForm {
/// <summary>
		/// Область конструктора инициализации компонентов
		/// </summary>
		#region Конструктор инициализации компонентов

		/////////////// ************* please do not remove comment below *******************
    	// *#*RADStudioDesignerIgnore*#*
		/////////////// ************* end of comment ***************************************

		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.DbcTextBox ProcedureNameDbcTextBox;
		private PriteTra.UI.VCLibDateBox ProcedureDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusEc7l1a1icmVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaProcedureImplantLinkV4sDbcListView2;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label ProcedureNameLabel;
		private System.Windows.Forms.Label ProcedureDateLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label EhrRusEc7l1a1icmLabel;
		private System.Windows.Forms.Label CdaProcedureImplantLinkV4sLabel;

		//
		// Required designer variable.
		//
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Unlike simpler panels, InitializeComponent here creates a Container for components,
			// so this branch disposes it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.ProcedureNameLabel = new System.Windows.Forms.Label();
            this.ProcedureDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.EhrRusEc7l1a1icmLabel = new System.Windows.Forms.Label();
            this.CdaProcedureImplantLinkV4sLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProcedureNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProcedureDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEc7l1a1icmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaProcedureImplantLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 11);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // ProcedureNameLabel
            // 
            this.ProcedureNameLabel.AutoSize = true;
            this.ProcedureNameLabel.Location = new System.Drawing.Point(12, 36);
            this.ProcedureNameLabel.Name = "ProcedureNameLabel";
            this.ProcedureNameLabel.Size = new System.Drawing.Size(173, 13);
            this.ProcedureNameLabel.TabIndex = 4;
            this.ProcedureNameLabel.Text = "Текстовое описание процедуры:";
            // 
            // ProcedureDateLabel
            // 
            this.ProcedureDateLabel.AutoSize = true;
            this.ProcedureDateLabel.Location = new System.Drawing.Point(12, 61);
            this.ProcedureDateLabel.Name = "ProcedureDateLabel";
            this.ProcedureDateLabel.Size = new System.Drawing.Size(94, 13);
            this.ProcedureDateLabel.TabIndex = 6;
            this.ProcedureDateLabel.Text = "Дата процедуры:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(12, 86);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(77, 13);
            this.PostLabel.TabIndex = 8;
            this.PostLabel.Text = "Исполнитель:";
            // 
            // EhrRusEc7l1a1icmLabel
            // 
            this.EhrRusEc7l1a1icmLabel.AutoSize = true;
            this.EhrRusEc7l1a1icmLabel.Location = new System.Drawing.Point(12, 111);
            this.EhrRusEc7l1a1icmLabel.Name = "EhrRusEc7l1a1icmLabel";
            this.EhrRusEc7l1a1icmLabel.Size = new System.Drawing.Size(93, 13);
            this.EhrRusEc7l1a1icmLabel.TabIndex = 10;
            this.EhrRusEc7l1a1icmLabel.Text = "Виды анестезии:";
            // 
            // CdaProcedureImplantLinkV4sLabel
            // 
            this.CdaProcedureImplantLinkV4sLabel.AutoSize = true;
            this.CdaProcedureImplantLinkV4sLabel.Location = new System.Drawing.Point(12, 136);
            this.CdaProcedureImplantLinkV4sLabel.Name = "CdaProcedureImplantLinkV4sLabel";
            this.CdaProcedureImplantLinkV4sLabel.Size = new System.Drawing.Size(342, 13);
            this.CdaProcedureImplantLinkV4sLabel.TabIndex = 12;
            this.CdaProcedureImplantLinkV4sLabel.Text = "Связь медицинской процедуры с использованными имплантами:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(240, 11);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
            // 
            // ProcedureNameDbcTextBox
            // 
            this.ProcedureNameDbcTextBox.Location = new System.Drawing.Point(240, 36);
            this.ProcedureNameDbcTextBox.Name = "ProcedureNameDbcTextBox";
            this.ProcedureNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ProcedureNameDbcTextBox.TabIndex = 5;
            // 
            // ProcedureDateVCLibDateBox
            // 
            this.ProcedureDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProcedureDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ProcedureDateVCLibDateBox.Location = new System.Drawing.Point(240, 61);
            this.ProcedureDateVCLibDateBox.Name = "ProcedureDateVCLibDateBox";
            this.ProcedureDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ProcedureDateVCLibDateBox.TabIndex = 7;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(240, 86);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusEc7l1a1icmVCLibLinkBox
            // 
            this.EhrRusEc7l1a1icmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEc7l1a1icmVCLibLinkBox.EnteredText = "";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Location = new System.Drawing.Point(240, 111);
            this.EhrRusEc7l1a1icmVCLibLinkBox.Name = "EhrRusEc7l1a1icmVCLibLinkBox";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusEc7l1a1icmVCLibLinkBox.TabIndex = 11;
            // 
            // CdaProcedureImplantLinkV4sDbcListView2
            // 
            this.CdaProcedureImplantLinkV4sDbcListView2.ForceReadOnly = false;
            this.CdaProcedureImplantLinkV4sDbcListView2.FullRowSelect = true;
            this.CdaProcedureImplantLinkV4sDbcListView2.GridLines = true;
            this.CdaProcedureImplantLinkV4sDbcListView2.HideSelection = false;
            this.CdaProcedureImplantLinkV4sDbcListView2.Location = new System.Drawing.Point(15, 152);
            this.CdaProcedureImplantLinkV4sDbcListView2.Name = "CdaProcedureImplantLinkV4sDbcListView2";
            this.CdaProcedureImplantLinkV4sDbcListView2.SelectedObject = null;
            this.CdaProcedureImplantLinkV4sDbcListView2.ShowItemToolTips = true;
            this.CdaProcedureImplantLinkV4sDbcListView2.Size = new System.Drawing.Size(449, 120);
            this.CdaProcedureImplantLinkV4sDbcListView2.StyleType = null;
            this.CdaProcedureImplantLinkV4sDbcListView2.TabIndex = 13;
            this.CdaProcedureImplantLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaProcedureImplantLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaProcedureImplantLinkV4sDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaProcedureImplantLinkV4sDbcListView2_OnAdd);
            // 
            // CdaProcedureV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.ProcedureNameLabel);
            this.Controls.Add(this.ProcedureNameDbcTextBox);
            this.Controls.Add(this.ProcedureDateLabel);
            this.Controls.Add(this.ProcedureDateVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.EhrRusEc7l1a1icmLabel);
            this.Controls.Add(this.EhrRusEc7l1a1icmVCLibLinkBox);
            this.Controls.Add(this.CdaProcedureImplantLinkV4sLabel);
            this.Controls.Add(this.CdaProcedureImplantLinkV4sDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 283);
            this.MinimumSize = new System.Drawing.Size(490, 283);
            this.Name = "CdaProcedureV4Form";
            this.Size = new System.Drawing.Size(490, 283);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		#region Constructors and Destructors
		public CdaProcedureV4Form()
{
{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		}
		#endregion Constructors and Destructors



		#region Properties
  
		/// <summary>
		/// Casts DataObjectAtPath to CDA_PROCEDURE_V4; the OnAdd handler depends on this to reach
		/// the child collection, and a different type throws InvalidCastException.
		/// </summary>
		private CDA_PROCEDURE_V4 CdaProcedureV4 {
			get { return (CDA_PROCEDURE_V4) DataObjectAtPath; }
		}
		#endregion


		#region Methods

		protected  override void CustomInitControls()
		{
				EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_PROCEDURE_V4.sipEhrRus5p7qt9v2nb);
				Connect(EhrRus5p7qt9v2nbVCLibLinkBox );
				ProcedureNameDbcTextBox.SetDataPath(CDA_PROCEDURE_V4.siaProcedureName);
				Connect(ProcedureNameDbcTextBox);
				ProcedureDateVCLibDateBox.SetDataPath(CDA_PROCEDURE_V4.siaProcedureDate);
				Connect(ProcedureDateVCLibDateBox );
				PostVCLibLinkBox.SetDataPath(CDA_PROCEDURE_V4.sipPost);
				Connect(PostVCLibLinkBox );
				EhrRusEc7l1a1icmVCLibLinkBox.SetDataPath(CDA_PROCEDURE_V4.sipEhrRusEc7l1a1icm);
				Connect(EhrRusEc7l1a1icmVCLibLinkBox );
				// The collection constant is wrapped in a new Path, while the single-value editors
				// receive their constants directly.
				CdaProcedureImplantLinkV4sDbcListView2.SetDataPath(new Path(CDA_PROCEDURE_V4.sicCdaProcedureImplantLinkV4s));
				Connect(CdaProcedureImplantLinkV4sDbcListView2 );
		}

		#endregion Methods



		#region Controls' event handlers

 /// <summary>
 /// Runs when the list view raises OnAdd. It opens a selection list and converts the result into
 /// new child link objects.
 /// </summary>
 private void CdaProcedureImplantLinkV4sDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_9PDRCQ63TV";
            // With multi-select on, the result can be either one entity or a QueryResult, and both
            // shapes are handled below.
            p.MultiSelect = true;
            p.ShowFilterBar = true;
            object parameter = OpenListProcess.Run(p, true);
            
            // A null result leaves the entity untouched, with no dirty flag and no refresh.
            if (parameter == null)
                return;

            EHR.Entities.EHR_RUS_9PDRCQ63TV selectedItem = parameter as EHR.Entities.EHR_RUS_9PDRCQ63TV;
            
            if (selectedItem != null)
            {
                // A single selection yields exactly one new child whose EhrRus9pdrcq63tv points to
                // the chosen item.
                CDA_PROCEDURE_IMPLANT_LINK_V4 o = (CDA_PROCEDURE_IMPLANT_LINK_V4)CdaProcedureV4.CdaProcedureImplantLinkV4s.AddNewChild();
                o.EhrRus9pdrcq63tv = selectedItem;
            }
            else
            {
                // Anything that is neither null nor EHR_RUS_9PDRCQ63TV is cast to QueryResult, and
                // any other type throws InvalidCastException.
                QueryResult collection = (QueryResult)parameter;
                // An empty collection returns early, so the panel is not marked dirty.
                if (collection.Count == 0)
                    return;
                // One child is added per element with no comparison to existing links, so picking
                // three items, one already linked, adds three children.
                foreach (BaseObject o in collection)
                {
                    EHR.Entities.EHR_RUS_9PDRCQ63TV obj = (EHR.Entities.EHR_RUS_9PDRCQ63TV)o;
                    CDA_PROCEDURE_IMPLANT_LINK_V4 o2 = (CDA_PROCEDURE_IMPLANT_LINK_V4)CdaProcedureV4.CdaProcedureImplantLinkV4s.AddNewChild();
                    o2.EhrRus9pdrcq63tv = obj;
                }
            }
            // Reached only after at least one child was added. SetDirty marks the change, and
            // RefreshData then redraws the list with the new rows.
            SetDirty();
            CdaProcedureImplantLinkV4sDbcListView2.RefreshData();
		}
		#endregion
	}
}
