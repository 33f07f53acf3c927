namespace AKUZ.Client
{
	partial class DistrictPatientsPattern
	{
		/// <summary> 
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
			this.StateStandardList = new PriteTra.UI.StandardListForm();
			this.SuspendLayout();
			// 
			// scallableListView1
			// 
			this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scallableListView1.EditorMode = false;
			this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.scallableListView1.FullRowSelect = true;
			this.scallableListView1.GridLines = true;
			this.scallableListView1.GroupItemByColor = false;
			this.scallableListView1.HideSelection = false;
			this.scallableListView1.Location = new System.Drawing.Point(0, 27);
			this.scallableListView1.MultiSelect = false;
			this.scallableListView1.Name = "scallableListView1";
			this.scallableListView1.OwnerDraw = true;
			this.scallableListView1.ShowItemToolTips = true;
			this.scallableListView1.Size = new System.Drawing.Size(986, 463);
			this.scallableListView1.TabIndex = 2;
			this.scallableListView1.UseCompatibleStateImageBehavior = false;
			this.scallableListView1.View = System.Windows.Forms.View.Details;
			// 
			// StateStandardList
			// 
			this.StateStandardList.AutoRefreshAllowed = false;
			this.StateStandardList.AutoScroll = true;
			this.StateStandardList.AutoScrollMinSize = new System.Drawing.Size(0, 132);
			this.StateStandardList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StateStandardList.ForceReadOnly = false;
			this.StateStandardList.HideSelection = false;
			this.StateStandardList.InModalState = true;
			this.StateStandardList.ItemActivated += new System.EventHandler(this.ListView_DoubleClick);
			this.StateStandardList.Location = new System.Drawing.Point(0, 0);
			this.StateStandardList.MinimumSize = new System.Drawing.Size(552, 361);
			this.StateStandardList.Name = "StateStandardList";
			this.StateStandardList.ProcessIndicatorVisible = false;
			this.StateStandardList.SelectedItemChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
			this.StateStandardList.Size = new System.Drawing.Size(986, 490);
			this.StateStandardList.TabIndex = 13;
			// 
			// DistrictPatientsPattern
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.StateStandardList);
			this.Name = "DistrictPatientsPattern";
			this.Size = new System.Drawing.Size(986, 490);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
