using System.Windows.Forms;
namespace AKUZ.Client
{
    partial class HospitalStandartCollectionForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            contextMenuStrip1 = new ContextMenuStrip(components);
            groupBox1 = new GroupBox();
            ChosenStandartsVcLibListView = new PriteTra.UI.VCLibListView();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            groupBox2 = new GroupBox();
            AllStandartsVcLibListView = new PriteTra.UI.VCLibListView();
            columnHeader1 = new ColumnHeader();
            splitContainer1 = new SplitContainer();
            StandartInfoTextBox = new RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(ChosenStandartsVcLibListView);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(387, 445);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Выбранные стандарты";
            // 
            // ChosenStandartsVcLibListView
            // 
            ChosenStandartsVcLibListView.Columns.AddRange(new ColumnHeader[] { columnHeader2, columnHeader3 });
            ChosenStandartsVcLibListView.Dock = DockStyle.Fill;
            ChosenStandartsVcLibListView.FullRowSelect = true;
            ChosenStandartsVcLibListView.GridLines = true;
            ChosenStandartsVcLibListView.HideSelection = false;
            ChosenStandartsVcLibListView.Location = new System.Drawing.Point(3, 19);
            ChosenStandartsVcLibListView.MultiSelect = false;
            ChosenStandartsVcLibListView.Name = "ChosenStandartsVcLibListView";
            ChosenStandartsVcLibListView.SelectedObject = null;
            ChosenStandartsVcLibListView.ShowItemToolTips = true;
            ChosenStandartsVcLibListView.Size = new System.Drawing.Size(381, 423);
            ChosenStandartsVcLibListView.StyleType = null;
            ChosenStandartsVcLibListView.TabIndex = 0;
            ChosenStandartsVcLibListView.UseCompatibleStateImageBehavior = false;
            ChosenStandartsVcLibListView.View = View.Details;
            ChosenStandartsVcLibListView.ViewFilter = null;
            ChosenStandartsVcLibListView.SelectedIndexChanged += AllStandartsVcLibListView_SelectedIndexChanged;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Название";
            columnHeader2.Width = 153;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Применение стандарта на:";
            columnHeader3.Width = 204;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(AllStandartsVcLibListView);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(359, 445);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "Доступные для выбора стандарты";
            // 
            // AllStandartsVcLibListView
            // 
            AllStandartsVcLibListView.Columns.AddRange(new ColumnHeader[] { columnHeader1 });
            AllStandartsVcLibListView.Dock = DockStyle.Fill;
            AllStandartsVcLibListView.FullRowSelect = true;
            AllStandartsVcLibListView.GridLines = true;
            AllStandartsVcLibListView.HideSelection = false;
            AllStandartsVcLibListView.Location = new System.Drawing.Point(3, 19);
            AllStandartsVcLibListView.MultiSelect = false;
            AllStandartsVcLibListView.Name = "AllStandartsVcLibListView";
            AllStandartsVcLibListView.SelectedObject = null;
            AllStandartsVcLibListView.ShowItemToolTips = true;
            AllStandartsVcLibListView.Size = new System.Drawing.Size(353, 423);
            AllStandartsVcLibListView.StyleType = null;
            AllStandartsVcLibListView.TabIndex = 0;
            AllStandartsVcLibListView.UseCompatibleStateImageBehavior = false;
            AllStandartsVcLibListView.View = View.Details;
            AllStandartsVcLibListView.ViewFilter = null;
            AllStandartsVcLibListView.SelectedIndexChanged += AllStandartsVcLibListView_SelectedIndexChanged;
            AllStandartsVcLibListView.DoubleClick += standardListForm1_DoubleClick;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Название";
            columnHeader1.Width = 310;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(groupBox1);
            splitContainer1.Size = new System.Drawing.Size(761, 445);
            splitContainer1.SplitterDistance = 359;
            splitContainer1.SplitterWidth = 15;
            splitContainer1.TabIndex = 3;
            // 
            // StandartInfoTextBox
            // 
            StandartInfoTextBox.BorderStyle = BorderStyle.None;
            StandartInfoTextBox.Dock = DockStyle.Bottom;
            StandartInfoTextBox.Location = new System.Drawing.Point(0, 445);
            StandartInfoTextBox.Name = "StandartInfoTextBox";
            StandartInfoTextBox.Size = new System.Drawing.Size(761, 121);
            StandartInfoTextBox.TabIndex = 4;
            StandartInfoTextBox.Text = "";
            // 
            // HospitalStandartCollectionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer1);
            Controls.Add(StandartInfoTextBox);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(761, 566);
            MinimumSize = new System.Drawing.Size(761, 566);
            Name = "HospitalStandartCollectionForm";
            Size = new System.Drawing.Size(761, 566);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private ContextMenuStrip contextMenuStrip1;
        private GroupBox groupBox1;
        private PriteTra.UI.VCLibListView ChosenStandartsVcLibListView;
        private GroupBox groupBox2;
        private PriteTra.UI.VCLibListView AllStandartsVcLibListView;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader1;
        private SplitContainer splitContainer1;
        private ColumnHeader columnHeader3;
        private RichTextBox StandartInfoTextBox;
    }
}
