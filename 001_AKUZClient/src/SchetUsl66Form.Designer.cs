using System.Data.Common;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.DBC;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using PriteTra.UI.Settings;

using VCLib.Entities;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class SchetUsl66Form : AKUZDataForm
    {
        #region ..Визуалльные элементы управления формы..
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.AKUZNumBox IDSERVAKUZNumBox;
        private PriteTra.UI.DbcTextBox LPUDbcTextBox;
        private PriteTra.UI.DbcTextBox LPU_1DbcTextBox;
        private PriteTra.UI.DbcTextBox PODRDbcTextBox;
        private PriteTra.UI.AKUZNumBox PROFILAKUZNumBox;
        private PriteTra.UI.VCLibDateBox DATE_INVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DATE_OUTVCLibDateBox;
        private PriteTra.UI.DbcTextBox DSDbcTextBox;
        private PriteTra.UI.DbcTextBox CODE_USLDbcTextBox;
        private PriteTra.UI.AKUZNumBox KOL_USLAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PRVSAKUZNumBox;
        private PriteTra.UI.DbcTextBox CODE_MDDbcTextBox;
        private PriteTra.UI.DbcTextBox COMENTUDbcTextBox;
        private PriteTra.UI.AKUZNumBox RAZDEL_USLAKUZNumBox;
        private System.Windows.Forms.Label IDSERVLabel;
        private System.Windows.Forms.Label LPULabel;
        private System.Windows.Forms.Label LPU_1Label;
        private System.Windows.Forms.Label PODRLabel;
        private System.Windows.Forms.Label PROFILLabel;
        private System.Windows.Forms.Label DATE_INLabel;
        private System.Windows.Forms.Label DATE_OUTLabel;
        private System.Windows.Forms.Label DSLabel;
        private System.Windows.Forms.Label CODE_USLLabel;
        private System.Windows.Forms.Label KOL_USLLabel;
        private System.Windows.Forms.Label PRVSLabel;
        private System.Windows.Forms.Label CODE_MDLabel;
        private System.Windows.Forms.Label COMENTULabel;
        private System.Windows.Forms.Label RAZDEL_USLLabel;
        private PriteTra.UI.DbcTextBox DENTALAKUZNumBox;
        private System.Windows.Forms.Label label1;
        #endregion

        #region ..Ссылки на используемые объекты данных..
        private BaseObject SchetUsl66 { get { return this.DataObjectAtPath; } }
        #endregion

        #region ..Конструктор..
        public SchetUsl66Form()
        {
            InitializeComponent();
        }
        #endregion

        #region ..Иниализация визуальных элементов формы..
        protected override void CustomInitControls()
        {
            this.IDSERVAKUZNumBox.SetDataPath( SCHET_USL.siaIDSERV );
            this.Connect( this.IDSERVAKUZNumBox );

            this.LPUDbcTextBox.SetDataPath( SCHET_USL.siaLPU );
            this.Connect( this.LPUDbcTextBox );

            this.LPU_1DbcTextBox.SetDataPath( SCHET_USL.siaLPU_1 );
            this.Connect( this.LPU_1DbcTextBox );

            this.PODRDbcTextBox.SetDataPath( SCHET_USL.siaPODR );
            this.Connect( this.PODRDbcTextBox );

            this.PROFILAKUZNumBox.SetDataPath( SCHET_USL.siaPROFIL );
            this.Connect( this.PROFILAKUZNumBox );

            this.DATE_INVCLibDateBox.SetDataPath( SCHET_USL.siaDATE_IN );
            this.Connect( this.DATE_INVCLibDateBox );

            this.DATE_OUTVCLibDateBox.SetDataPath( SCHET_USL.siaDATE_OUT );
            this.Connect( this.DATE_OUTVCLibDateBox );

            this.DSDbcTextBox.SetDataPath( SCHET_USL.siaDS );
            this.Connect( this.DSDbcTextBox );

            this.CODE_USLDbcTextBox.SetDataPath( SCHET_USL.siaCODE_USL );
            this.Connect( this.CODE_USLDbcTextBox );

            this.KOL_USLAKUZNumBox.SetDataPath( SCHET_USL.siaKOL_USL );
            this.Connect( this.KOL_USLAKUZNumBox );

            this.PRVSAKUZNumBox.SetDataPath( SCHET_USL.siaPRVS );
            this.Connect( this.PRVSAKUZNumBox );

            this.CODE_MDDbcTextBox.SetDataPath( SCHET_USL.siaCODE_MD );
            this.Connect( this.CODE_MDDbcTextBox );

            this.COMENTUDbcTextBox.SetDataPath( SCHET_USL.siaCOMENTU );
            this.Connect( this.COMENTUDbcTextBox );

            this.RAZDEL_USLAKUZNumBox.SetDataPath( SCHET_USL_66.siaRAZDEL_USL );
            this.Connect( this.RAZDEL_USLAKUZNumBox );

            this.DENTALAKUZNumBox.SetDataPath( SCHET_USL_66.siaDENTAL );
            this.Connect( this.DENTALAKUZNumBox );
        }
        #endregion

        #region ..Обработка и освобождение ресурсов..
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region ..Designer generated code..
        private void InitializeComponent()
        {
            this.IDSERVLabel = new System.Windows.Forms.Label();
            this.LPULabel = new System.Windows.Forms.Label();
            this.LPU_1Label = new System.Windows.Forms.Label();
            this.PODRLabel = new System.Windows.Forms.Label();
            this.PROFILLabel = new System.Windows.Forms.Label();
            this.DATE_INLabel = new System.Windows.Forms.Label();
            this.DATE_OUTLabel = new System.Windows.Forms.Label();
            this.DSLabel = new System.Windows.Forms.Label();
            this.CODE_USLLabel = new System.Windows.Forms.Label();
            this.KOL_USLLabel = new System.Windows.Forms.Label();
            this.PRVSLabel = new System.Windows.Forms.Label();
            this.CODE_MDLabel = new System.Windows.Forms.Label();
            this.COMENTULabel = new System.Windows.Forms.Label();
            this.RAZDEL_USLLabel = new System.Windows.Forms.Label();
            this.IDSERVAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.LPUDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LPU_1DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PODRDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PROFILAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DATE_INVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DATE_OUTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CODE_USLDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KOL_USLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PRVSAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CODE_MDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.COMENTUDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RAZDEL_USLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DENTALAKUZNumBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IDSERVLabel
            // 
            this.IDSERVLabel.AutoSize = true;
            this.IDSERVLabel.Location = new System.Drawing.Point(12, 10);
            this.IDSERVLabel.Name = "IDSERVLabel";
            this.IDSERVLabel.Size = new System.Drawing.Size(80, 13);
            this.IDSERVLabel.TabIndex = 0;
            this.IDSERVLabel.Text = "Номер записи";
            // 
            // LPULabel
            // 
            this.LPULabel.AutoSize = true;
            this.LPULabel.Location = new System.Drawing.Point(12, 35);
            this.LPULabel.Name = "LPULabel";
            this.LPULabel.Size = new System.Drawing.Size(46, 13);
            this.LPULabel.TabIndex = 2;
            this.LPULabel.Text = "Код МО";
            // 
            // LPU_1Label
            // 
            this.LPU_1Label.AutoSize = true;
            this.LPU_1Label.Location = new System.Drawing.Point(12, 60);
            this.LPU_1Label.Name = "LPU_1Label";
            this.LPU_1Label.Size = new System.Drawing.Size(114, 13);
            this.LPU_1Label.TabIndex = 4;
            this.LPU_1Label.Text = "Подразделение МО";
            // 
            // PODRLabel
            // 
            this.PODRLabel.AutoSize = true;
            this.PODRLabel.Location = new System.Drawing.Point(12, 85);
            this.PODRLabel.Name = "PODRLabel";
            this.PODRLabel.Size = new System.Drawing.Size(107, 13);
            this.PODRLabel.TabIndex = 6;
            this.PODRLabel.Text = "Код подразделения";
            // 
            // PROFILLabel
            // 
            this.PROFILLabel.AutoSize = true;
            this.PROFILLabel.Location = new System.Drawing.Point(12, 110);
            this.PROFILLabel.Name = "PROFILLabel";
            this.PROFILLabel.Size = new System.Drawing.Size(53, 13);
            this.PROFILLabel.TabIndex = 8;
            this.PROFILLabel.Text = "Профиль";
            // 
            // DATE_INLabel
            // 
            this.DATE_INLabel.AutoSize = true;
            this.DATE_INLabel.Location = new System.Drawing.Point(12, 136);
            this.DATE_INLabel.Name = "DATE_INLabel";
            this.DATE_INLabel.Size = new System.Drawing.Size(158, 13);
            this.DATE_INLabel.TabIndex = 12;
            this.DATE_INLabel.Text = "Дата начала оказания услуги";
            // 
            // DATE_OUTLabel
            // 
            this.DATE_OUTLabel.AutoSize = true;
            this.DATE_OUTLabel.Location = new System.Drawing.Point(12, 161);
            this.DATE_OUTLabel.Name = "DATE_OUTLabel";
            this.DATE_OUTLabel.Size = new System.Drawing.Size(176, 13);
            this.DATE_OUTLabel.TabIndex = 14;
            this.DATE_OUTLabel.Text = "Дата окончания оказания услуги";
            // 
            // DSLabel
            // 
            this.DSLabel.AutoSize = true;
            this.DSLabel.Location = new System.Drawing.Point(12, 186);
            this.DSLabel.Name = "DSLabel";
            this.DSLabel.Size = new System.Drawing.Size(51, 13);
            this.DSLabel.TabIndex = 16;
            this.DSLabel.Text = "Диагноз";
            // 
            // CODE_USLLabel
            // 
            this.CODE_USLLabel.AutoSize = true;
            this.CODE_USLLabel.Location = new System.Drawing.Point(12, 211);
            this.CODE_USLLabel.Name = "CODE_USLLabel";
            this.CODE_USLLabel.Size = new System.Drawing.Size(62, 13);
            this.CODE_USLLabel.TabIndex = 18;
            this.CODE_USLLabel.Text = "Код услуги";
            // 
            // KOL_USLLabel
            // 
            this.KOL_USLLabel.AutoSize = true;
            this.KOL_USLLabel.Location = new System.Drawing.Point(12, 236);
            this.KOL_USLLabel.Name = "KOL_USLLabel";
            this.KOL_USLLabel.Size = new System.Drawing.Size(96, 13);
            this.KOL_USLLabel.TabIndex = 20;
            this.KOL_USLLabel.Text = "Количество услуг";
            // 
            // PRVSLabel
            // 
            this.PRVSLabel.AutoSize = true;
            this.PRVSLabel.Location = new System.Drawing.Point(12, 262);
            this.PRVSLabel.Name = "PRVSLabel";
            this.PRVSLabel.Size = new System.Drawing.Size(161, 13);
            this.PRVSLabel.TabIndex = 26;
            this.PRVSLabel.Text = "Специальность медработника";
            // 
            // CODE_MDLabel
            // 
            this.CODE_MDLabel.AutoSize = true;
            this.CODE_MDLabel.Location = new System.Drawing.Point(12, 287);
            this.CODE_MDLabel.Name = "CODE_MDLabel";
            this.CODE_MDLabel.Size = new System.Drawing.Size(102, 13);
            this.CODE_MDLabel.TabIndex = 28;
            this.CODE_MDLabel.Text = "Код медработника";
            // 
            // COMENTULabel
            // 
            this.COMENTULabel.AutoSize = true;
            this.COMENTULabel.Location = new System.Drawing.Point(12, 366);
            this.COMENTULabel.Name = "COMENTULabel";
            this.COMENTULabel.Size = new System.Drawing.Size(90, 13);
            this.COMENTULabel.TabIndex = 30;
            this.COMENTULabel.Text = "Служебное поле";
            // 
            // RAZDEL_USLLabel
            // 
            this.RAZDEL_USLLabel.AutoSize = true;
            this.RAZDEL_USLLabel.Location = new System.Drawing.Point(12, 313);
            this.RAZDEL_USLLabel.Name = "RAZDEL_USLLabel";
            this.RAZDEL_USLLabel.Size = new System.Drawing.Size(156, 13);
            this.RAZDEL_USLLabel.TabIndex = 44;
            this.RAZDEL_USLLabel.Text = "Раздел класификатора услуг";
            // 
            // IDSERVAKUZNumBox
            // 
            this.IDSERVAKUZNumBox.Editing = false;
            this.IDSERVAKUZNumBox.Location = new System.Drawing.Point(240, 10);
            this.IDSERVAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IDSERVAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IDSERVAKUZNumBox.Name = "IDSERVAKUZNumBox";
            this.IDSERVAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.IDSERVAKUZNumBox.TabIndex = 0;
            // 
            // LPUDbcTextBox
            // 
            this.LPUDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.LPUDbcTextBox.Name = "LPUDbcTextBox";
            this.LPUDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LPUDbcTextBox.TabIndex = 1;
            // 
            // LPU_1DbcTextBox
            // 
            this.LPU_1DbcTextBox.Location = new System.Drawing.Point(240, 60);
            this.LPU_1DbcTextBox.Name = "LPU_1DbcTextBox";
            this.LPU_1DbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LPU_1DbcTextBox.TabIndex = 2;
            // 
            // PODRDbcTextBox
            // 
            this.PODRDbcTextBox.Location = new System.Drawing.Point(240, 85);
            this.PODRDbcTextBox.Name = "PODRDbcTextBox";
            this.PODRDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PODRDbcTextBox.TabIndex = 3;
            // 
            // PROFILAKUZNumBox
            // 
            this.PROFILAKUZNumBox.Editing = false;
            this.PROFILAKUZNumBox.Location = new System.Drawing.Point(240, 110);
            this.PROFILAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PROFILAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PROFILAKUZNumBox.Name = "PROFILAKUZNumBox";
            this.PROFILAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.PROFILAKUZNumBox.TabIndex = 4;
            // 
            // DATE_INVCLibDateBox
            // 
            this.DATE_INVCLibDateBox.EditTextInShortDateFromat = true;
            this.DATE_INVCLibDateBox.Location = new System.Drawing.Point(240, 136);
            this.DATE_INVCLibDateBox.Name = "DATE_INVCLibDateBox";
            this.DATE_INVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DATE_INVCLibDateBox.TabIndex = 5;
            // 
            // DATE_OUTVCLibDateBox
            // 
            this.DATE_OUTVCLibDateBox.EditTextInShortDateFromat = true;
            this.DATE_OUTVCLibDateBox.Location = new System.Drawing.Point(240, 161);
            this.DATE_OUTVCLibDateBox.Name = "DATE_OUTVCLibDateBox";
            this.DATE_OUTVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DATE_OUTVCLibDateBox.TabIndex = 6;
            // 
            // DSDbcTextBox
            // 
            this.DSDbcTextBox.Location = new System.Drawing.Point(240, 186);
            this.DSDbcTextBox.Name = "DSDbcTextBox";
            this.DSDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DSDbcTextBox.TabIndex = 7;
            // 
            // CODE_USLDbcTextBox
            // 
            this.CODE_USLDbcTextBox.Location = new System.Drawing.Point(240, 211);
            this.CODE_USLDbcTextBox.Name = "CODE_USLDbcTextBox";
            this.CODE_USLDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CODE_USLDbcTextBox.TabIndex = 8;
            // 
            // KOL_USLAKUZNumBox
            // 
            this.KOL_USLAKUZNumBox.Editing = false;
            this.KOL_USLAKUZNumBox.Location = new System.Drawing.Point(240, 236);
            this.KOL_USLAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KOL_USLAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KOL_USLAKUZNumBox.Name = "KOL_USLAKUZNumBox";
            this.KOL_USLAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.KOL_USLAKUZNumBox.TabIndex = 9;
            // 
            // PRVSAKUZNumBox
            // 
            this.PRVSAKUZNumBox.Editing = false;
            this.PRVSAKUZNumBox.Location = new System.Drawing.Point(240, 262);
            this.PRVSAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PRVSAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PRVSAKUZNumBox.Name = "PRVSAKUZNumBox";
            this.PRVSAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.PRVSAKUZNumBox.TabIndex = 10;
            // 
            // CODE_MDDbcTextBox
            // 
            this.CODE_MDDbcTextBox.Location = new System.Drawing.Point(240, 287);
            this.CODE_MDDbcTextBox.Name = "CODE_MDDbcTextBox";
            this.CODE_MDDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CODE_MDDbcTextBox.TabIndex = 11;
            // 
            // COMENTUDbcTextBox
            // 
            this.COMENTUDbcTextBox.Location = new System.Drawing.Point(240, 366);
            this.COMENTUDbcTextBox.Name = "COMENTUDbcTextBox";
            this.COMENTUDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.COMENTUDbcTextBox.TabIndex = 14;
            // 
            // RAZDEL_USLAKUZNumBox
            // 
            this.RAZDEL_USLAKUZNumBox.Editing = false;
            this.RAZDEL_USLAKUZNumBox.Location = new System.Drawing.Point(240, 313);
            this.RAZDEL_USLAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RAZDEL_USLAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RAZDEL_USLAKUZNumBox.Name = "RAZDEL_USLAKUZNumBox";
            this.RAZDEL_USLAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.RAZDEL_USLAKUZNumBox.TabIndex = 12;
            // 
            // DENTALAKUZNumBox
            // 
            this.DENTALAKUZNumBox.Location = new System.Drawing.Point(240, 340);
            this.DENTALAKUZNumBox.Name = "DENTALAKUZNumBox";
            this.DENTALAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.DENTALAKUZNumBox.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 340);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Номер зуба";
            // 
            // SchetUsl66Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IDSERVLabel);
            this.Controls.Add(this.IDSERVAKUZNumBox);
            this.Controls.Add(this.LPULabel);
            this.Controls.Add(this.LPUDbcTextBox);
            this.Controls.Add(this.LPU_1Label);
            this.Controls.Add(this.LPU_1DbcTextBox);
            this.Controls.Add(this.PODRLabel);
            this.Controls.Add(this.PODRDbcTextBox);
            this.Controls.Add(this.PROFILLabel);
            this.Controls.Add(this.PROFILAKUZNumBox);
            this.Controls.Add(this.DATE_INLabel);
            this.Controls.Add(this.DATE_INVCLibDateBox);
            this.Controls.Add(this.DATE_OUTLabel);
            this.Controls.Add(this.DATE_OUTVCLibDateBox);
            this.Controls.Add(this.DSLabel);
            this.Controls.Add(this.DSDbcTextBox);
            this.Controls.Add(this.CODE_USLLabel);
            this.Controls.Add(this.CODE_USLDbcTextBox);
            this.Controls.Add(this.KOL_USLLabel);
            this.Controls.Add(this.KOL_USLAKUZNumBox);
            this.Controls.Add(this.PRVSLabel);
            this.Controls.Add(this.PRVSAKUZNumBox);
            this.Controls.Add(this.CODE_MDLabel);
            this.Controls.Add(this.CODE_MDDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.COMENTULabel);
            this.Controls.Add(this.DENTALAKUZNumBox);
            this.Controls.Add(this.COMENTUDbcTextBox);
            this.Controls.Add(this.RAZDEL_USLLabel);
            this.Controls.Add(this.RAZDEL_USLAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(490, 393);
            this.MinimumSize = new System.Drawing.Size(490, 393);
            this.Name = "SchetUsl66Form";
            this.Size = new System.Drawing.Size(490, 393);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
