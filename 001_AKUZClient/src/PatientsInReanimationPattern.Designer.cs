namespace AKUZ.Client
{
    partial class PatientsInReanimationPattern
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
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
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.PatientsInReanimationListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point( 0, 0 );
            this.searchControl1.MaximumSize = new System.Drawing.Size( 2000, 27 );
            this.searchControl1.MinimumSize = new System.Drawing.Size( 527, 27 );
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size( 857, 27 );
            this.searchControl1.TabIndex = 0;
            // 
            // PatientsInReanimationListView
            // 
            this.PatientsInReanimationListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientsInReanimationListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10,
            this.columnHeader9} );
            this.PatientsInReanimationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientsInReanimationListView.EditorMode = false;
            this.PatientsInReanimationListView.FullRowSelect = true;
            this.PatientsInReanimationListView.GridLines = true;
            this.PatientsInReanimationListView.GroupItemByColor = false;
            this.PatientsInReanimationListView.HideSelection = false;
            this.PatientsInReanimationListView.Location = new System.Drawing.Point( 0, 27 );
            this.PatientsInReanimationListView.MultiSelect = false;
            this.PatientsInReanimationListView.Name = "PatientsInReanimationListView";
            this.PatientsInReanimationListView.OwnerDraw = true;
            this.PatientsInReanimationListView.ShowItemToolTips = true;
            this.PatientsInReanimationListView.Size = new System.Drawing.Size( 857, 449 );
            this.PatientsInReanimationListView.TabIndex = 1;
            this.PatientsInReanimationListView.UseCompatibleStateImageBehavior = false;
            this.PatientsInReanimationListView.View = System.Windows.Forms.View.Details;
            this.PatientsInReanimationListView.SelectedIndexChanged += new System.EventHandler( this.ListView_SelectedIndexChanged );
            this.PatientsInReanimationListView.DoubleClick += new System.EventHandler( this.ListView_DoubleClick );
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата поступления";
            this.columnHeader1.Width = 113;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ИБ";
            this.columnHeader2.Width = 51;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ФИО";
            this.columnHeader3.Width = 235;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Палата";
            this.columnHeader4.Width = 58;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Предыдущее отделение";
            this.columnHeader5.Width = 144;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Диагноз при поступлении";
            this.columnHeader6.Width = 147;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Текущий диагноз отделения";
            this.columnHeader7.Width = 158;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Кол-во дней в реанимации";
            this.columnHeader8.Width = 151;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Нахождение";
            this.columnHeader9.Width = 229;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Стол питания";
            // 
            // PatientsInReanimationPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.PatientsInReanimationListView );
            this.Controls.Add( this.searchControl1 );
            this.Name = "PatientsInReanimationPattern";
            this.Size = new System.Drawing.Size( 857, 476 );
            this.ResumeLayout( false );

        }

        #endregion

        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private VCLib.WinForms.Controls.ScallableListView PatientsInReanimationListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
    }
}
