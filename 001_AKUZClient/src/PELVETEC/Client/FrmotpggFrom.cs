/*
 * Shows one FRMO_tpgg object held at the form's data path, binding three numeric boxes to its
 * year, visitCount and visitOms attributes in CustomInitControls.
 */
namespace AKUZ.Client
{
	public class FrmotpggFrom : PELVETECDataForm
	{
		#region Свойства

		/// <summary>
		/// Casts DataObjectAtPath to FRMO_tpgg on each read, throwing InvalidCastException if the
		/// object at the path is of another type.
		/// </summary>
		private AKUZ.Entities.FRMO_tpgg Frmotpgg
		{
			get { return (AKUZ.Entities.FRMO_tpgg)this.DataObjectAtPath; }
		}

		#endregion

		#region Методы

		/// <summary>
		/// Конструктор
		/// </summary>
		public FrmotpggFrom()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each AKUZNumBox is given its attribute path and then connected. InitializeComponent
			// sets all three boxes to ForceReadOnly with a range of 0 to 100.
			this.yearPELVETECNumBox.SetDataPath(AKUZ.Entities.FRMO_tpgg.siayear);
			this.Connect(this.yearPELVETECNumBox);

			this.visitCountPELVETECNumBox.SetDataPath(AKUZ.Entities.FRMO_tpgg.siavisitCount);
			this.Connect(this.visitCountPELVETECNumBox);

			this.visitOmsPELVETECNumBox.SetDataPath(AKUZ.Entities.FRMO_tpgg.siavisitOms);
			this.Connect(this.visitOmsPELVETECNumBox);
		}
		#endregion

		/// <summary>
		/// Очистка используемых ресурсов.
		/// </summary>
		/// <param name="disposing">true, если управляемые ресурсы должны быть удалены; иначе false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when disposing is true and the container
			// exists, then always calls base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.aoidAreaLabel = new System.Windows.Forms.Label();
            this.aoidStreetLabel = new System.Windows.Forms.Label();
            this.regionLabel = new System.Windows.Forms.Label();
            this.yearPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.visitCountPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.visitOmsPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.FrmoMoDepartLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // aoidAreaLabel
            // 
            this.aoidAreaLabel.AutoSize = true;
            this.aoidAreaLabel.Location = new System.Drawing.Point(12, 41);
            this.aoidAreaLabel.Name = "aoidAreaLabel";
            this.aoidAreaLabel.Size = new System.Drawing.Size(99, 13);
            this.aoidAreaLabel.TabIndex = 2;
            this.aoidAreaLabel.Text = "Число посещений";
            // 
            // aoidStreetLabel
            // 
            this.aoidStreetLabel.AutoSize = true;
            this.aoidStreetLabel.Location = new System.Drawing.Point(12, 67);
            this.aoidStreetLabel.Name = "aoidStreetLabel";
            this.aoidStreetLabel.Size = new System.Drawing.Size(141, 13);
            this.aoidStreetLabel.TabIndex = 4;
            this.aoidStreetLabel.Text = "Число посещений по ОМС";
            // 
            // regionLabel
            // 
            this.regionLabel.AutoSize = true;
            this.regionLabel.Location = new System.Drawing.Point(12, 15);
            this.regionLabel.Name = "regionLabel";
            this.regionLabel.Size = new System.Drawing.Size(25, 13);
            this.regionLabel.TabIndex = 0;
            this.regionLabel.Text = "Год";
            // 
            // yearPELVETECNumBox
            // 
            this.yearPELVETECNumBox.Editing = true;
            this.yearPELVETECNumBox.ForceReadOnly = true;
            this.yearPELVETECNumBox.Location = new System.Drawing.Point(168, 11);
            this.yearPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.yearPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.yearPELVETECNumBox.Name = "yearPELVETECNumBox";
            this.yearPELVETECNumBox.Size = new System.Drawing.Size(253, 20);
            this.yearPELVETECNumBox.TabIndex = 1;
            // 
            // visitCountPELVETECNumBox
            // 
            this.visitCountPELVETECNumBox.Editing = true;
            this.visitCountPELVETECNumBox.ForceReadOnly = true;
            this.visitCountPELVETECNumBox.Location = new System.Drawing.Point(168, 37);
            this.visitCountPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.visitCountPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.visitCountPELVETECNumBox.Name = "visitCountPELVETECNumBox";
            this.visitCountPELVETECNumBox.Size = new System.Drawing.Size(253, 20);
            this.visitCountPELVETECNumBox.TabIndex = 3;
            // 
            // visitOmsPELVETECNumBox
            // 
            this.visitOmsPELVETECNumBox.Editing = true;
            this.visitOmsPELVETECNumBox.ForceReadOnly = true;
            this.visitOmsPELVETECNumBox.Location = new System.Drawing.Point(168, 63);
            this.visitOmsPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.visitOmsPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.visitOmsPELVETECNumBox.Name = "visitOmsPELVETECNumBox";
            this.visitOmsPELVETECNumBox.Size = new System.Drawing.Size(253, 20);
            this.visitOmsPELVETECNumBox.TabIndex = 5;
            // 
            // FrmoMoDepartLabel
            // 
            this.FrmoMoDepartLabel.AutoSize = true;
            this.FrmoMoDepartLabel.Location = new System.Drawing.Point(-188, 40);
            this.FrmoMoDepartLabel.Name = "FrmoMoDepartLabel";
            this.FrmoMoDepartLabel.Size = new System.Drawing.Size(174, 13);
            this.FrmoMoDepartLabel.TabIndex = 28;
            this.FrmoMoDepartLabel.Text = "Структурное подразделение МО:";
            // 
            // FrmotpggFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FrmoMoDepartLabel);
            this.Controls.Add(this.visitOmsPELVETECNumBox);
            this.Controls.Add(this.visitCountPELVETECNumBox);
            this.Controls.Add(this.yearPELVETECNumBox);
            this.Controls.Add(this.aoidAreaLabel);
            this.Controls.Add(this.aoidStreetLabel);
            this.Controls.Add(this.regionLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "FrmotpggFrom";
            this.Size = new System.Drawing.Size(447, 102);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label aoidAreaLabel;
		private System.Windows.Forms.Label aoidStreetLabel;
		private System.Windows.Forms.Label regionLabel;
		private PriteTra.UI.AKUZNumBox yearPELVETECNumBox;
		private PriteTra.UI.AKUZNumBox visitCountPELVETECNumBox;
		private PriteTra.UI.AKUZNumBox visitOmsPELVETECNumBox;
		private System.Windows.Forms.Label FrmoMoDepartLabel;
		#endregion
	}
}
