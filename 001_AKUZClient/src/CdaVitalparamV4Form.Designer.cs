namespace AKUZ.Client
{
    partial class CdaVitalparamV4Form
    {
		#region Windows Form Designer generated code
		/// <summary>
		/// Полная инициализация компонентов.
		/// </summary>
		private void InitializeComponent()
		{
			//Создаем обьекты
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaVitalparamV4Form));
			this.MeasureDateTimeLabel = new System.Windows.Forms.Label();
			this.MeasureDateTimeVCLibDateBox = new PriteTra.UI. VCLibDateBox();
			this.CdaVitalparamMeasureV4sDbcListView2 = new PriteTra.UI. DbcListView2();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider )).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// MeasureDateTimeLabel
			// 
			this.MeasureDateTimeLabel.AutoSize = true;
			this.MeasureDateTimeLabel.Location = new System.Drawing.Point(13, 11);
			this.MeasureDateTimeLabel.Name = "MeasureDateTimeLabel";
			this.MeasureDateTimeLabel.Size = new System.Drawing.Size(139, 13);
			this.MeasureDateTimeLabel.TabIndex = 0;
			this.MeasureDateTimeLabel.Text = "Дата и время измерения:";
			// 
			// MeasureDateTimeVCLibDateBox
			// 
			this.MeasureDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MeasureDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.MeasureDateTimeVCLibDateBox.Location = new System.Drawing.Point(338, 7);
			this.MeasureDateTimeVCLibDateBox.Name = "MeasureDateTimeVCLibDateBox";
			this.MeasureDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.MeasureDateTimeVCLibDateBox.TabIndex = 1;
			// 
			// CdaVitalparamMeasureV4sDbcListView2
			// 
			this.CdaVitalparamMeasureV4sDbcListView2.CanOpenObjects = true;
			this.CdaVitalparamMeasureV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaVitalparamMeasureV4sDbcListView2.ForceReadOnly = false;
			this.CdaVitalparamMeasureV4sDbcListView2.FullRowSelect = true;
			this.CdaVitalparamMeasureV4sDbcListView2.GridLines = true;
			this.CdaVitalparamMeasureV4sDbcListView2.HideSelection = false;
			this.CdaVitalparamMeasureV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.CdaVitalparamMeasureV4sDbcListView2.Name = "CdaVitalparamMeasureV4sDbcListView2";
			this.CdaVitalparamMeasureV4sDbcListView2.SelectedObject = null;
			this.CdaVitalparamMeasureV4sDbcListView2.ShowItemToolTips = true;
			this.CdaVitalparamMeasureV4sDbcListView2.Size = new System.Drawing.Size(555, 124);
			this.CdaVitalparamMeasureV4sDbcListView2.StyleType = null;
			this.CdaVitalparamMeasureV4sDbcListView2.TabIndex = 3;
			this.CdaVitalparamMeasureV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVitalparamMeasureV4sDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add( this.CdaVitalparamMeasureV4sDbcListView2 );
			this.groupBox1.Location = new System.Drawing.Point(4, 33);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(561, 143);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Измерения витальных параметров";
			//
			// CdaVitalparamV4Form
			//
			this.AutoScaleDimensions =
			new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode =
			System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add( this.groupBox1 );
			this.Controls.Add( this.MeasureDateTimeLabel );
			this.Controls.Add( this.MeasureDateTimeVCLibDateBox );
			this.FetchMode =
			PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(581, 185);
			this.MinimumSize = new System.Drawing.Size(581, 185);
			this.Name = "CdaVitalparamV4Form";
			this.Size = new System.Drawing.Size( 581, 185 );
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider )).EndInit();
			this.groupBox1.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion

		#region Fields
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox MeasureDateTimeVCLibDateBox;
		private PriteTra.UI.DbcListView2 CdaVitalparamMeasureV4sDbcListView2;
		private System.Windows.Forms.Label MeasureDateTimeLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		#endregion

        #region Properties
		/// <summary>
		/// Типизированный доступ к DataObjectAtPath.
		/// </summary>
		private AKUZ.Entities.CDA_VITALPARAM_V4 CdaVitalparamV4
		{
			get { return (AKUZ.Entities.CDA_VITALPARAM_V4) this.DataObjectAtPath; }
		}
		#endregion
	}
}
