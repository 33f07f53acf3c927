/*
 * A data form for a CDA_ONKO_PROC object. Three date boxes and one link box are bound to its
 * fields by data path. Three Add/Delete button pairs manage its optional child objects: signstud,
 * diagnosis and sum. Add edits a clone of the object in a separate form and merges the clone back
 * when that form returns a result. Delete clears a child after the user confirms. Every click then
 * marks the form dirty and refreshes it, and the refresh relabels each Add button by whether its
 * child exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.DBC;
using PriteTra.LogicalCloning;
using PriteTra.ThinDOM;
using PriteTra.Processes.UI;
using PriteTra.UI;




namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaOnkoProcForm.
	/// </summary>
	public class CdaOnkoProcForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox LpuMainVcLibLinkBox;
		private PriteTra.UI.VCLibDateBox AppealStartDateVCLibDateBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox AppealEndDatevcLibDateBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibDateBox FirstAppealDatevcLibDateBox;
		private PriteTra.UI.GlassButton DeleteDGN;
		private PriteTra.UI.GlassButton AddDGN;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.GlassButton AddSIGNSTUD;
		private PriteTra.UI.GlassButton DeleteSIGNSTUD;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.GlassButton AddSUM;
		private PriteTra.UI.GlassButton DeleteSUM;

		/// <summary>
		/// The cast throws InvalidCastException if the bound object is non-null and of another
		/// type.
		/// </summary>
		private CDA_ONKO_PROC CdaOnkoProc
		{
			get { return (CDA_ONKO_PROC)this.DataObjectAtPath; }
		}

		public CdaOnkoProcForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before it is connected to the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.LpuMainVcLibLinkBox.SetDataPath(CDA_ONKO_PROC.sipLpuMain);
			this.Connect(this.LpuMainVcLibLinkBox);

			this.AppealEndDatevcLibDateBox.SetDataPath(CDA_ONKO_PROC.siaAppealEndDate);
			this.Connect(this.AppealEndDatevcLibDateBox);

			this.AppealStartDateVCLibDateBox.SetDataPath(CDA_ONKO_PROC.siaAppealStartDate);
			this.Connect(this.AppealStartDateVCLibDateBox);

			this.FirstAppealDatevcLibDateBox.SetDataPath(CDA_ONKO_PROC.siaFirstAppealDate);
			this.Connect(this.FirstAppealDatevcLibDateBox);

		}

		/// <summary>
		/// Shared handler for all six buttons. The button name is split into a prefix ("Add" is 3
		/// characters, "Delete" is 6) and a suffix that picks the child. For example,
		/// "DeleteSUM".Substring(6) gives "SUM". Any name containing "Add" takes the Add branch.
		/// </summary>
		private void AddDelete_Click(object sender, System.EventArgs e)
		{
			GlassButton Button = sender as GlassButton;
			if (Button != null)
			{
				// For Delete buttons this yields "eteDGN" and the like, so the Delete branch
				// recomputes it.
				string operation_and_name = Button.Name.Substring(3);

				if (Button.Name.Contains("Add"))
				
				{
					// The edit works on a clone, so an edit that returns no result leaves the
					// bound object untouched.
					CDA_ONKO_PROC result = ((BaseObject)this.CdaOnkoProc).Clone() as CDA_ONKO_PROC;
				
					switch (operation_and_name)
					{
						case "SIGNSTUD":
						{
							if (result.CdaSignstudOnko == null)
							{
								// The missing child is created only on the clone, so an Add that
								// returns no result adds nothing to the bound object.
								result.CdaSignstudOnko = CDA_SIGNSTUD_ONKO.GetInstance(true, result.Apartment);
							}

							// A null result, or one of another type, ends the case without
							// merging.
							var edit_result = OpenFormProcess.Run(result.CdaSignstudOnko, true, null, this, null) as CDA_SIGNSTUD_ONKO;
							if (edit_result == null)
							{
								break;
							}
							// The whole clone is merged with overwrite, not only the edited child.
							this.CdaOnkoProc.MergeFrom(result, PriteTra.Common.MergeOverwriteMode.Overwrite);
							break;
						}
						case "DGN":
						{
							if (result.CdaDgnOnkoProc == null)
							{
								result.CdaDgnOnkoProc = CDA_DGN_ONKO_PROC.GetInstance(true, result.Apartment);
							}

							var edit_result = OpenFormProcess.Run(result.CdaDgnOnkoProc, true, null, this, null) as CDA_DGN_ONKO_PROC;
							if (edit_result == null)
							{
								break;
							}
							this.CdaOnkoProc.MergeFrom(result, PriteTra.Common.MergeOverwriteMode.Overwrite);
							break;
						}
						case "SUM":
						{
							if (result.CdaOnkoSum == null)
							{
								result.CdaOnkoSum = CDA_ONKO_SUM.GetInstance(true, result.Apartment);
							}

							var edit_result = OpenFormProcess.Run(result.CdaOnkoSum, true, null, this, null) as CDA_ONKO_SUM;
							if (edit_result == null)
							{
								break;
							}
							this.CdaOnkoProc.MergeFrom(result, PriteTra.Common.MergeOverwriteMode.Overwrite);
							break;
						}
						default:
							break;
					}
				}
				else
				{
					operation_and_name = Button.Name.Substring(6);
					switch (operation_and_name)
					{
						case "SIGNSTUD":
							// Because of the short-circuit, the confirmation appears only when the
							// child exists. OK clears it, and Cancel keeps it.
							if (this.CdaOnkoProc.CdaSignstudOnko != null && MessageBox.Show("Удалить " + this.CdaOnkoProc.CdaSignstudOnko.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaOnkoProc.CdaSignstudOnko = null;
							}
							break;
						case "DGN":
							if (this.CdaOnkoProc.CdaDgnOnkoProc != null && MessageBox.Show("Удалить " + this.CdaOnkoProc.CdaDgnOnkoProc.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaOnkoProc.CdaDgnOnkoProc = null;
							}
							break;
						case "SUM":
							if (this.CdaOnkoProc.CdaOnkoSum != null && MessageBox.Show("Удалить " + this.CdaOnkoProc.CdaOnkoSum.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaOnkoProc.CdaOnkoSum = null;
							}
							break;
						default:
							break;
					}
				}

			}

			// Runs after every click, including cancelled edits and senders that are not
			// GlassButtons.
			SetDirty();
			RefreshData();
		}
		/// <summary>
		/// Walks only the form's direct child controls whose type is exactly GlassButton. Delete
		/// names give suffixes such as "eteSUM" that match no case, so only the three Add buttons
		/// are relabeled.
		/// </summary>
		private void ChangeAddButtonText()
		{
			foreach (Control c in this.Controls)
			{
				if (c.GetType() == typeof(PriteTra.UI.GlassButton))
				{
					switch (c.Name.Substring(3))
					{
						case "SIGNSTUD":
							if (this.CdaOnkoProc.CdaSignstudOnko == null)
							{
								this.AddSIGNSTUD.Text = "Добавить";
							}
							else
							{
								this.AddSIGNSTUD.Text = "Открыть";
							}
							break;
						case "DGN":
							if (this.CdaOnkoProc.CdaDgnOnkoProc == null)
							{
								this.AddDGN.Text = "Добавить";
							}
							else
							{
								this.AddDGN.Text = "Открыть";
							}
							break;
						case "SUM":
							if (this.CdaOnkoProc.CdaOnkoSum == null)
							{
								this.AddSUM.Text = "Добавить";
							}
							else
							{
								this.AddSUM.Text = "Открыть";
							}
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// The base refresh runs first, so the button labels reflect the data after it has been
		/// refreshed.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			this.ChangeAddButtonText();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.LpuMainVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AppealStartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.AppealEndDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.FirstAppealDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DeleteDGN = new PriteTra.UI.GlassButton();
			this.AddDGN = new PriteTra.UI.GlassButton();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.AddSIGNSTUD = new PriteTra.UI.GlassButton();
			this.DeleteSIGNSTUD = new PriteTra.UI.GlassButton();
			this.label7 = new System.Windows.Forms.Label();
			this.AddSUM = new PriteTra.UI.GlassButton();
			this.DeleteSUM = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// LpuMainVcLibLinkBox
			// 
			this.LpuMainVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LpuMainVcLibLinkBox.EnteredText = "";
			this.LpuMainVcLibLinkBox.Location = new System.Drawing.Point(10, 142);
			this.LpuMainVcLibLinkBox.Name = "LpuMainVcLibLinkBox";
			this.LpuMainVcLibLinkBox.Size = new System.Drawing.Size(453, 20);
			this.LpuMainVcLibLinkBox.TabIndex = 7;
			// 
			// AppealStartDateVCLibDateBox
			// 
			this.AppealStartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AppealStartDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.AppealStartDateVCLibDateBox.Location = new System.Drawing.Point(10, 23);
			this.AppealStartDateVCLibDateBox.Name = "AppealStartDateVCLibDateBox";
			this.AppealStartDateVCLibDateBox.Size = new System.Drawing.Size(318, 20);
			this.AppealStartDateVCLibDateBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(6, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(134, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Дата начала обращения:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(6, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(152, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Дата окончания обращения:";
			// 
			// AppealEndDatevcLibDateBox
			// 
			this.AppealEndDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AppealEndDatevcLibDateBox.EditTextInShortDateFromat = true;
			this.AppealEndDatevcLibDateBox.Location = new System.Drawing.Point(10, 63);
			this.AppealEndDatevcLibDateBox.Name = "AppealEndDatevcLibDateBox";
			this.AppealEndDatevcLibDateBox.Size = new System.Drawing.Size(318, 20);
			this.AppealEndDatevcLibDateBox.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(6, 125);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(385, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "Наименование медицинской организации, в которое обращался пациент:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(6, 86);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(373, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Дата первичного обращения пациента по поводу данного заболевания:";
			// 
			// FirstAppealDatevcLibDateBox
			// 
			this.FirstAppealDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstAppealDatevcLibDateBox.EditTextInShortDateFromat = true;
			this.FirstAppealDatevcLibDateBox.Location = new System.Drawing.Point(10, 103);
			this.FirstAppealDatevcLibDateBox.Name = "FirstAppealDatevcLibDateBox";
			this.FirstAppealDatevcLibDateBox.Size = new System.Drawing.Size(318, 20);
			this.FirstAppealDatevcLibDateBox.TabIndex = 5;
			// 
			// DeleteDGN
			// 
			this.DeleteDGN.BackColor = System.Drawing.Color.White;
			this.DeleteDGN.CornerRadius = 1;
			this.DeleteDGN.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteDGN.Location = new System.Drawing.Point(440, 171);
			this.DeleteDGN.Name = "DeleteDGN";
			this.DeleteDGN.Size = new System.Drawing.Size(30, 23);
			this.DeleteDGN.TabIndex = 10;
			this.DeleteDGN.Click += new System.EventHandler(this.AddDelete_Click);
			// 
			// AddDGN
			// 
			this.AddDGN.BackColor = System.Drawing.Color.White;
			this.AddDGN.CornerRadius = 1;
			this.AddDGN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddDGN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddDGN.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddDGN.Location = new System.Drawing.Point(359, 171);
			this.AddDGN.Name = "AddDGN";
			this.AddDGN.Size = new System.Drawing.Size(75, 23);
			this.AddDGN.TabIndex = 9;
			this.AddDGN.Tag = "";
			this.AddDGN.Text = "Добавить";
			this.AddDGN.Click += new System.EventHandler(this.AddDelete_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(13, 176);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "ДИАГНОЗЫ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(13, 205);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(306, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "ВАЖНЫЕ РЕЗУЛЬТАТЫ ДИАГНОСТИКИ И ЛАБ. ТЕСТОВ";
			// 
			// AddSIGNSTUD
			// 
			this.AddSIGNSTUD.BackColor = System.Drawing.Color.White;
			this.AddSIGNSTUD.CornerRadius = 1;
			this.AddSIGNSTUD.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSIGNSTUD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSIGNSTUD.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSIGNSTUD.Location = new System.Drawing.Point(359, 200);
			this.AddSIGNSTUD.Name = "AddSIGNSTUD";
			this.AddSIGNSTUD.Size = new System.Drawing.Size(75, 23);
			this.AddSIGNSTUD.TabIndex = 12;
			this.AddSIGNSTUD.Tag = "";
			this.AddSIGNSTUD.Text = "Добавить";
			this.AddSIGNSTUD.Click += new System.EventHandler(this.AddDelete_Click);
			// 
			// DeleteSIGNSTUD
			// 
			this.DeleteSIGNSTUD.BackColor = System.Drawing.Color.White;
			this.DeleteSIGNSTUD.CornerRadius = 1;
			this.DeleteSIGNSTUD.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSIGNSTUD.Location = new System.Drawing.Point(440, 200);
			this.DeleteSIGNSTUD.Name = "DeleteSIGNSTUD";
			this.DeleteSIGNSTUD.Size = new System.Drawing.Size(30, 23);
			this.DeleteSIGNSTUD.TabIndex = 13;
			this.DeleteSIGNSTUD.Click += new System.EventHandler(this.AddDelete_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(13, 234);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(157, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "ИНФОРМАЦИЯ О ЛЕЧЕНИИ";
			// 
			// AddSUM
			// 
			this.AddSUM.BackColor = System.Drawing.Color.White;
			this.AddSUM.CornerRadius = 1;
			this.AddSUM.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddSUM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddSUM.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddSUM.Location = new System.Drawing.Point(359, 229);
			this.AddSUM.Name = "AddSUM";
			this.AddSUM.Size = new System.Drawing.Size(75, 23);
			this.AddSUM.TabIndex = 15;
			this.AddSUM.Tag = "";
			this.AddSUM.Text = "Добавить";
			this.AddSUM.Click += new System.EventHandler(this.AddDelete_Click);
			// 
			// DeleteSUM
			// 
			this.DeleteSUM.BackColor = System.Drawing.Color.White;
			this.DeleteSUM.CornerRadius = 1;
			this.DeleteSUM.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSUM.Location = new System.Drawing.Point(440, 229);
			this.DeleteSUM.Name = "DeleteSUM";
			this.DeleteSUM.Size = new System.Drawing.Size(30, 23);
			this.DeleteSUM.TabIndex = 16;
			this.DeleteSUM.Click += new System.EventHandler(this.AddDelete_Click);
			// 
			// CdaOnkoProcForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DeleteSUM);
			this.Controls.Add(this.AddSUM);
			this.Controls.Add(this.DeleteSIGNSTUD);
			this.Controls.Add(this.AddSIGNSTUD);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.DeleteDGN);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.AddDGN);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.FirstAppealDatevcLibDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AppealEndDatevcLibDateBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.AppealStartDateVCLibDateBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.LpuMainVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(483, 266);
			this.MinimumSize = new System.Drawing.Size(483, 266);
			this.Name = "CdaOnkoProcForm";
			this.Size = new System.Drawing.Size(483, 266);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
