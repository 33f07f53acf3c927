/*
 * Edits one FRMR_profCourse record in a data form. CustomInitControls binds the date box, a
 * read-only id box and a link box to attribute paths. When the link changes, the OnEdited handler
 * looks up the control's Name in the static dictionary and copies the chosen object's siaIdEHR
 * into siaprofCourseId, or null when the link is cleared. It then calls RefreshData so the id box
 * shows the new value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Client
{
	public class FrmrprofcourseForm : AKUZ.Client.AKUZDataForm
	{
		System.ComponentModel.IContainer components;
		PriteTra.UI.VCLibDateBox docDateVCLibDateBox;
		PriteTra.UI.AKUZNumBox profCourseIdAKUZNumBox;
		System.Windows.Forms.Label docDateLabel;
		System.Windows.Forms.Label profCourseIdLabel;
		PriteTra.UI.VCLibLinkBox profCoursevcLibLinkBox;
		
		/// <summary>
		/// The bound object cast to FRMR_profCourse, or null for any other type.
		/// </summary>
		FRMR_profCourse Frmrprofcourse
		{
			get
			{
				return DataObjectAtPath as FRMR_profCourse;
			}
		}

		public FrmrprofcourseForm() 
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Keyed by control Name; a box wired to vcLibLinkBox_OnEdited under another name makes the
		/// lookup throw KeyNotFoundException.
		/// </summary>
		private static Dictionary<string, LinkInfo> dictionary =
			new Dictionary<string, LinkInfo>
			{
  				{ 
  					"profCoursevcLibLinkBox",
  					new LinkInfo {
  						frmrAttr = FRMR_profCourse.siaprofCourseId,
  						ehrIdAttr = EHR_RUS_NBV8GBTGNI.siaIdEHR
  					}
  				}  				
			};

		protected override void CustomInitControls()
		{			
			docDateVCLibDateBox.SetDataPath(FRMR_profCourse.siadocDate);
			Connect(docDateVCLibDateBox);
			profCourseIdAKUZNumBox.SetDataPath(FRMR_profCourse.siaprofCourseId);
			Connect(profCourseIdAKUZNumBox);
			profCoursevcLibLinkBox.SetDataPath(FRMR_profCourse.sipprofCourse);
			Connect(profCoursevcLibLinkBox);
			// siaIdEHR is fetched with the link because the OnEdited handler copies it from the
			// chosen object.
			profCoursevcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_NBV8GBTGNI.siaIdEHR);
			profCoursevcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
		}

		/// <summary>
		/// Example: choosing a course object whose siaIdEHR is 7 sets siaprofCourseId to 7.
		/// </summary>
		void vcLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			VCLibLinkBox control = sender as VCLibLinkBox;
			if (control != null)
			{
				var something = DataObjectAtPath.GetAttribute(control.DataPath) as PriteTra.Common.BaseObject;
				if (something == null)
				{
					// With no linked object, the id is cleared so it cannot keep pointing at a
					// previous choice.
					DataObjectAtPath.SetAttribute(dictionary[control.Name].frmrAttr, null);
				}
				else
				{
					DataObjectAtPath.SetAttribute(dictionary[control.Name].frmrAttr,
					                              something.GetAttribute(dictionary[control.Name].ehrIdAttr));
				}
				// Refreshes every connected control so profCourseIdAKUZNumBox shows the copied id.
				RefreshData();
			}
		}

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Требуемый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.docDateLabel = new System.Windows.Forms.Label();
			this.profCourseIdLabel = new System.Windows.Forms.Label();
			this.docDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.profCourseIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.profCoursevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// docDateLabel
			// 
			this.docDateLabel.AutoSize = true;
			this.docDateLabel.Location = new System.Drawing.Point(5, 34);
			this.docDateLabel.Name = "docDateLabel";
			this.docDateLabel.Size = new System.Drawing.Size(73, 13);
			this.docDateLabel.TabIndex = 0;
			this.docDateLabel.Text = "Дата выдачи";
			// 
			// profCourseIdLabel
			// 
			this.profCourseIdLabel.AutoSize = true;
			this.profCourseIdLabel.Location = new System.Drawing.Point(5, 8);
			this.profCourseIdLabel.Name = "profCourseIdLabel";
			this.profCourseIdLabel.Size = new System.Drawing.Size(65, 13);
			this.profCourseIdLabel.TabIndex = 2;
			this.profCourseIdLabel.Text = "Профессия";
			// 
			// docDateVCLibDateBox
			// 
			this.docDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.docDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.docDateVCLibDateBox.Location = new System.Drawing.Point(84, 34);
			this.docDateVCLibDateBox.Name = "docDateVCLibDateBox";
			this.docDateVCLibDateBox.Size = new System.Drawing.Size(108, 20);
			this.docDateVCLibDateBox.TabIndex = 2;
			// 
			// profCourseIdAKUZNumBox
			// 
			this.profCourseIdAKUZNumBox.Editing = false;
			this.profCourseIdAKUZNumBox.ForceReadOnly = true;
			this.profCourseIdAKUZNumBox.Location = new System.Drawing.Point(84, 8);
			this.profCourseIdAKUZNumBox.MaxValue = new decimal(new int[] {
									100,
									0,
									0,
									0});
			this.profCourseIdAKUZNumBox.MinValue = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.profCourseIdAKUZNumBox.Name = "profCourseIdAKUZNumBox";
			this.profCourseIdAKUZNumBox.Size = new System.Drawing.Size(108, 20);
			this.profCourseIdAKUZNumBox.TabIndex = 0;
			// 
			// profCoursevcLibLinkBox
			// 
			this.profCoursevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.profCoursevcLibLinkBox.EnteredText = "";
			this.profCoursevcLibLinkBox.Location = new System.Drawing.Point(198, 8);
			this.profCoursevcLibLinkBox.Name = "profCoursevcLibLinkBox";
			this.profCoursevcLibLinkBox.Size = new System.Drawing.Size(282, 20);
			this.profCoursevcLibLinkBox.TabIndex = 1;
			this.profCoursevcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
			// 
			// FrmrprofcourseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.profCoursevcLibLinkBox);
			this.Controls.Add(this.docDateVCLibDateBox);
			this.Controls.Add(this.profCourseIdAKUZNumBox);
			this.Controls.Add(this.docDateLabel);
			this.Controls.Add(this.profCourseIdLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(486, 65);
			this.Name = "FrmrprofcourseForm";
			this.Size = new System.Drawing.Size(486, 65);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Names the record attribute to fill and the linked object's attribute to copy into it.
		/// </summary>
		private struct LinkInfo
  		{
  			public StepString frmrAttr;
  			public StepString ehrIdAttr;
  		}
	}
}
