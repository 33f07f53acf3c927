/*
 * Binds a fixed-size data form to an IVL_SUMMARY_INFORMATION object with a duration box, a type
 * drop-down and two date boxes. The constructor builds and lays out the controls. The
 * CustomInitControls override then gives each control a data path and passes it to Connect. The
 * two date boxes share the begin date-time path, and the right-hand box is formatted as HH:mm.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls;
using PriteTra.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class IvlSummaryInformationForm : AKUZDataForm
    {
        private DbcComboBoxTbl IvlTypeDbcComboBoxTbl;
        private VCLibDateBox TimeDateBox;
        private VCLibDateBox RouteDateDateBox;
        private PriteTra.UI.VCTimeDurationBoxTT DurationAKUZNumBox;
        private Label DateTimeBeginLabel;
        private Label DurationLabel;
        private Label IvlTypeLabel; private IContainer components;

        /// <summary>
        /// An explicit cast, so a data object of another type throws InvalidCastException here; a
        /// null object passes through as null.
        /// </summary>
        private IVL_SUMMARY_INFORMATION IvlSummaryInformation { get { return (IVL_SUMMARY_INFORMATION)DataObjectAtPath; } }

        public IvlSummaryInformationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DurationAKUZNumBox.SetDataPath(IVL_SUMMARY_INFORMATION.siaDuration);
            Connect(DurationAKUZNumBox);

            IvlTypeDbcComboBoxTbl.SetDataPath(IVL_SUMMARY_INFORMATION.sichIvlType);
            Connect(IvlTypeDbcComboBoxTbl);

            // Both date boxes use siaDateTimeBegin: the left box edits the date and TimeDateBox
            // edits the time of the same value.
            RouteDateDateBox.SetDataPath(IVL_SUMMARY_INFORMATION.siaDateTimeBegin);
            Connect(RouteDateDateBox);
            TimeDateBox.SetDataPath(IVL_SUMMARY_INFORMATION.siaDateTimeBegin);
            // Replaces the true set on TimeDateBox in InitializeComponent, which the constructor
            // has already run.
            TimeDateBox.EditTextInShortDateFromat = false;
            Connect(TimeDateBox);

        }
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from a finalizer; the
            // base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.DateTimeBeginLabel = new System.Windows.Forms.Label();
            this.DurationLabel = new System.Windows.Forms.Label();
            this.IvlTypeLabel = new System.Windows.Forms.Label();
            this.IvlTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.RouteDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.DurationAKUZNumBox = new PriteTra.UI.VCTimeDurationBoxTT();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateTimeBeginLabel
            // 
            this.DateTimeBeginLabel.AutoSize = true;
            this.DateTimeBeginLabel.Location = new System.Drawing.Point(7, 10);
            this.DateTimeBeginLabel.Name = "DateTimeBeginLabel";
            this.DateTimeBeginLabel.Size = new System.Drawing.Size(151, 15);
            this.DateTimeBeginLabel.TabIndex = 4;
            this.DateTimeBeginLabel.Text = "Дата и время начала ИВЛ:";
            // 
            // DurationLabel
            // 
            this.DurationLabel.AutoSize = true;
            this.DurationLabel.Location = new System.Drawing.Point(7, 38);
            this.DurationLabel.Name = "DurationLabel";
            this.DurationLabel.Size = new System.Drawing.Size(87, 15);
            this.DurationLabel.TabIndex = 6;
            this.DurationLabel.Text = "Длительность:";
            // 
            // IvlTypeLabel
            // 
            this.IvlTypeLabel.AutoSize = true;
            this.IvlTypeLabel.Location = new System.Drawing.Point(7, 67);
            this.IvlTypeLabel.Name = "IvlTypeLabel";
            this.IvlTypeLabel.Size = new System.Drawing.Size(57, 15);
            this.IvlTypeLabel.TabIndex = 8;
            this.IvlTypeLabel.Text = "Тип ИВЛ:";
            // 
            // IvlTypeDbcComboBoxTbl
            // 
            this.IvlTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.IvlTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IvlTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.IvlTypeDbcComboBoxTbl.Location = new System.Drawing.Point(235, 63);
            this.IvlTypeDbcComboBoxTbl.Name = "IvlTypeDbcComboBoxTbl";
            this.IvlTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 23);
            this.IvlTypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // TimeDateBox
            // 
            this.TimeDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeDateBox.ButtonVisible = false;
            this.TimeDateBox.DateTimeFormat = "HH:mm";
            this.TimeDateBox.EditTextInShortDateFromat = true;
            this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeDateBox.Location = new System.Drawing.Point(374, 8);
            this.TimeDateBox.Name = "TimeDateBox";
            this.TimeDateBox.Size = new System.Drawing.Size(85, 20);
            this.TimeDateBox.TabIndex = 1;
            // 
            // RouteDateDateBox
            // 
            this.RouteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RouteDateDateBox.EditTextInShortDateFromat = true;
            this.RouteDateDateBox.Location = new System.Drawing.Point(235, 8);
            this.RouteDateDateBox.Name = "RouteDateDateBox";
            this.RouteDateDateBox.Size = new System.Drawing.Size(133, 20);
            this.RouteDateDateBox.TabIndex = 0;
            // 
            // DurationAKUZNumBox
            // 
            this.DurationAKUZNumBox.AutoSize = true;
            this.DurationAKUZNumBox.BackColor = System.Drawing.Color.Transparent;
            this.DurationAKUZNumBox.Editing = false;
            this.DurationAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DurationAKUZNumBox.Location = new System.Drawing.Point(235, 38);
            this.DurationAKUZNumBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DurationAKUZNumBox.Name = "DurationAKUZNumBox";
            this.DurationAKUZNumBox.ShowDaySection = true;
            this.DurationAKUZNumBox.Size = new System.Drawing.Size(188, 17);
            this.DurationAKUZNumBox.TabIndex = 9;
            this.DurationAKUZNumBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.DurationAKUZNumBox.ToolTipText = "Укажите длительность ИВЛ";
            // 
            // IvlSummaryInformationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.DurationAKUZNumBox);
            this.Controls.Add(this.TimeDateBox);
            this.Controls.Add(this.RouteDateDateBox);
            this.Controls.Add(this.DateTimeBeginLabel);
            this.Controls.Add(this.DurationLabel);
            this.Controls.Add(this.IvlTypeLabel);
            this.Controls.Add(this.IvlTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MaximumSize = new System.Drawing.Size(463, 96);
            this.MinimumSize = new System.Drawing.Size(463, 96);
            this.Name = "IvlSummaryInformationForm";
            this.Size = new System.Drawing.Size(463, 96);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
