/*
 * A small data form with a combo box for the reference attribute at ObjDataPath, whose choices
 * come from the child list at ChildPath and are displayed through ChildDisplayPath. The Create
 * link makes a new instance of the referenced type and edits it in its own form. A returned object
 * is then both assigned to the attribute and added to the child list.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Messages;
using PriteTra.Common;
using PriteTra.Data;
using System.Drawing;

namespace AKUZ.Client
{
	public class ReferenceRenmezoForm : AKUZDataForm
	{
		PriteTra.Expression.Path ChildPath;
		PriteTra.Expression.Path ObjDataPath;
        PriteTra.Expression.Path ChildDisplayPath;


		private System.ComponentModel.IContainer components;
        private LinkLabel CreateLinkLabel;
        private DbcComboBoxTbl RefDbcComboBoxTbl;

		/// <summary>
		/// DataObject and the three paths are stored before InitializeComponent, and
		/// CustomInitControls later reads the paths.
		/// </summary>
		public ReferenceRenmezoForm(PriteTra.Common.BaseObject dataObj, Path childPath, Path ChildDisplayPath, Path dataPath)
		{
			DataObject = dataObj;
			ChildPath = childPath;
            this.ChildDisplayPath = ChildDisplayPath;
			ObjDataPath = dataPath;	
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            RefDbcComboBoxTbl.SetDataPath(ObjDataPath);
            RefDbcComboBoxTbl.ChildDataPath = ChildPath;
            RefDbcComboBoxTbl.ChildDisplayPath = ChildDisplayPath;

			Connect(RefDbcComboBoxTbl);
		}

        private void CreateLinkLabel_Click(object sender, EventArgs e)
        {
            // The type of the new object comes from the reference attribute's description at
            // ObjDataPath, not from the current value.
            PriteTra.Description.IObjectDescription d = ((PriteTra.Description.IReferenceAttributeDescription)DataObject.Description.GetAttributeDescription(ObjDataPath, false)).RelatedObjectDescription;
            BaseObject obj = DataObject.Apartment.GetInstance(d, true);
            obj = (BaseObject)PriteTra.Processes.UI.OpenFormProcess.Run(obj, true, null, this, new Path(ObjDataPath));

            // A null result leaves the data object untouched.
            if (obj != null)
            {
                // Adding the object to the child list as well as assigning it puts it among the
                // combo box's choices. RefreshData then shows it, and SetDirty marks the change as
                // unsaved.
                DataObject.SetAttribute(ObjDataPath, obj);
                ((PriteTra.Common.Collections.ChildList)DataObject.GetAttribute(ChildPath).Value).AddChild(obj);

                RefreshData();
                SetDirty();
            }
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.RefDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CreateLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RefDbcComboBoxTbl
            // 
            this.RefDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RefDbcComboBoxTbl.ChildAttributeMode = true;
            this.RefDbcComboBoxTbl.FormattingEnabled = true;
            this.RefDbcComboBoxTbl.Location = new System.Drawing.Point(3, 3);
            this.RefDbcComboBoxTbl.Name = "RefDbcComboBoxTbl";
            this.RefDbcComboBoxTbl.Size = new System.Drawing.Size(233, 21);
            this.RefDbcComboBoxTbl.TabIndex = 0;
            // 
            // CreateLinkLabel
            // 
            this.CreateLinkLabel.AutoSize = true;
            this.CreateLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.CreateLinkLabel.Location = new System.Drawing.Point(0, 27);
            this.CreateLinkLabel.Name = "CreateLinkLabel";
            this.CreateLinkLabel.Size = new System.Drawing.Size(49, 13);
            this.CreateLinkLabel.TabIndex = 1;
            this.CreateLinkLabel.TabStop = true;
            this.CreateLinkLabel.Text = "Создать";
            this.CreateLinkLabel.Click += new System.EventHandler(CreateLinkLabel_Click);
            // 
            // ReferenceRenmezoForm
            // 
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CreateLinkLabel);
            this.Controls.Add(this.RefDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(240, 54);
            this.MinimumSize = new System.Drawing.Size(240, 54);
            this.Name = "ReferenceRenmezoForm";
            this.Size = new System.Drawing.Size(240, 54);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
    }
}
