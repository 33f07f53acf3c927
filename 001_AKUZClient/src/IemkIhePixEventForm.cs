/*
 * Shows one IEMK_IHE_PIX_EVENT record on a read-only Windows Forms data form. The constructor
 * builds the layout through InitializeComponent. CustomInitControls then binds each data control
 * to one attribute of the entity: status, order number, message type, structure and trigger event,
 * owner ID, event time, the data object text and the transaction log collection. Every bound
 * control is set to ForceReadOnly in the designer code, so the form only displays the record.
 * Dispose releases the designer container before handing off to the base form.
 */
namespace AKUZ.Client
{
    using PriteTra.Reports.Reporting;
    using PriteTra.UI;
    using STOR.Entities;
    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using VCLib.Entities.HospRegs;
    using PriteTra.Expression;
    using AKUZ.Entities.Iemk;
    using VCLib.Common;
    using VCLib.Common.Json;

    public class IemkIhePixEventForm : AKUZ.Client.AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.AKUZNumBox OrderNumAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
        private System.Windows.Forms.Label OrderNumLabel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.GroupBox grBoxParams;
        private System.Windows.Forms.Label MessageTypeLabel;
        private PriteTra.UI.DbcTextBox MessageTypeDbcTextBox;
        private System.Windows.Forms.Label TriggerEventLabel;
        private PriteTra.UI.DbcTextBox TriggerEventDbcTextBox;
        private System.Windows.Forms.Label MessageStructureLabel;
        private PriteTra.UI.DbcTextBox MessageStructureDbcTextBox;
        private System.Windows.Forms.GroupBox grBoxDObject;
        private System.Windows.Forms.Label EventTimeLabel;
        private PriteTra.UI.VCLibDateBox EventTimeVCLibDateBox;
        private System.Windows.Forms.Label OwnerIDLabel;
        private PriteTra.UI.DbcTextBox OwnerIDDbcTextBox;
        private System.Windows.Forms.GroupBox grBoxLogs;
        private PriteTra.UI.DbcListView2 IheTransactionLogsDbcListView2;
        private PriteTra.UI.DbcFormatedTextBox TextPanel;
        
        /// <summary>
        /// Direct cast of the form's current data object, so it throws InvalidCastException if a
        /// different entity type is bound here.
        /// </summary>
        private AKUZ.Entities.IEMK_IHE_PIX_EVENT IemkIhePixEvent
        {
            get { return (AKUZ.Entities.IEMK_IHE_PIX_EVENT)DataObjectAtPath; }
        }

        public IemkIhePixEventForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is first given the entity attribute it displays and then passed to
            // Connect, and this pair of calls repeats for every bound control. A control added in
            // the designer but left out of this pair shows no record data.
            this.MessageTypeDbcTextBox.SetDataPath(Entities.IEMK_IHE_PIX_EVENT.siaMessageType);
            this.Connect(MessageTypeDbcTextBox);

            this.TriggerEventDbcTextBox.SetDataPath(Entities.IEMK_IHE_PIX_EVENT.siaTriggerEvent);
            this.Connect(TriggerEventDbcTextBox);

            this.MessageStructureDbcTextBox.SetDataPath(Entities.IEMK_IHE_PIX_EVENT.siaMessageStructure);
            this.Connect(MessageStructureDbcTextBox);

            // The data object attribute goes to the formatted text box that fills the "Данные"
            // group, with no syntax language set.
            this.TextPanel.SetDataPath(Entities.IEMK_IHE_PIX_EVENT.siaDataObject);
            this.Connect(TextPanel);

            this.OwnerIDDbcTextBox.SetDataPath(Entities.IEMK_IHE_PIX_EVENT.siaOwnerID);
            this.Connect(OwnerIDDbcTextBox);

            this.OrderNumAKUZNumBox.SetDataPath(Entities.IEMK_IHE_PIX_EVENT.siaOrderNum);
            this.Connect(OrderNumAKUZNumBox);

            this.StatusDbcComboBoxTbl.SetDataPath(Entities.IEMK_IHE_PIX_EVENT.sichStatus);
            this.Connect(StatusDbcComboBoxTbl);

            // The log collection constant is wrapped in a new Path, while the scalar attributes
            // above are passed directly. The list view shows one detail row per log.
            this.IheTransactionLogsDbcListView2.SetDataPath(new Path(Entities.IEMK_IHE_PIX_EVENT.sicIheTransactionLogs));
            this.Connect(IheTransactionLogsDbcListView2);

            // The designer sets this box's display format to "d.MM.yyyy HH:mm:ss", so the event
            // time shows to the second.
            this.EventTimeVCLibDateBox.SetDataPath(Entities.IEMK_IHE_PIX_EVENT.siaEventTime);
            this.Connect(EventTimeVCLibDateBox);
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть уничтожен; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only when called with disposing
            // true. A null container is skipped.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed in both cases, including when disposing is false.
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OrderNumLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.OrderNumAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.grBoxParams = new System.Windows.Forms.GroupBox();
            this.EventTimeLabel = new System.Windows.Forms.Label();
            this.EventTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OwnerIDLabel = new System.Windows.Forms.Label();
            this.OwnerIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MessageTypeLabel = new System.Windows.Forms.Label();
            this.MessageTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TriggerEventLabel = new System.Windows.Forms.Label();
            this.TriggerEventDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MessageStructureLabel = new System.Windows.Forms.Label();
            this.MessageStructureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.grBoxDObject = new System.Windows.Forms.GroupBox();
            this.TextPanel = new PriteTra.UI.DbcFormatedTextBox();
            this.grBoxLogs = new System.Windows.Forms.GroupBox();
            this.IheTransactionLogsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.grBoxParams.SuspendLayout();
            this.grBoxDObject.SuspendLayout();
            this.grBoxLogs.SuspendLayout();
            this.SuspendLayout();
            // 
            // OrderNumLabel
            // 
            this.OrderNumLabel.Location = new System.Drawing.Point(307, 9);
            this.OrderNumLabel.Name = "OrderNumLabel";
            this.OrderNumLabel.Size = new System.Drawing.Size(75, 30);
            this.OrderNumLabel.TabIndex = 10;
            this.OrderNumLabel.Text = "Порядковый номер:";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(12, 12);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusLabel.TabIndex = 12;
            this.StatusLabel.Text = "Статус:";
            // 
            // OrderNumAKUZNumBox
            // 
            this.OrderNumAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrderNumAKUZNumBox.Editing = false;
            this.OrderNumAKUZNumBox.ForceReadOnly = true;
            this.OrderNumAKUZNumBox.Location = new System.Drawing.Point(388, 12);
            this.OrderNumAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.OrderNumAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OrderNumAKUZNumBox.Name = "OrderNumAKUZNumBox";
            this.OrderNumAKUZNumBox.Size = new System.Drawing.Size(99, 20);
            this.OrderNumAKUZNumBox.TabIndex = 11;
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.ForceReadOnly = true;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(62, 9);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 13;
            // 
            // grBoxParams
            // 
            this.grBoxParams.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grBoxParams.Controls.Add(this.EventTimeLabel);
            this.grBoxParams.Controls.Add(this.EventTimeVCLibDateBox);
            this.grBoxParams.Controls.Add(this.OwnerIDLabel);
            this.grBoxParams.Controls.Add(this.OwnerIDDbcTextBox);
            this.grBoxParams.Controls.Add(this.MessageTypeLabel);
            this.grBoxParams.Controls.Add(this.MessageTypeDbcTextBox);
            this.grBoxParams.Controls.Add(this.TriggerEventLabel);
            this.grBoxParams.Controls.Add(this.TriggerEventDbcTextBox);
            this.grBoxParams.Controls.Add(this.MessageStructureLabel);
            this.grBoxParams.Controls.Add(this.MessageStructureDbcTextBox);
            this.grBoxParams.Location = new System.Drawing.Point(3, 36);
            this.grBoxParams.Name = "grBoxParams";
            this.grBoxParams.Size = new System.Drawing.Size(486, 106);
            this.grBoxParams.TabIndex = 18;
            this.grBoxParams.TabStop = false;
            this.grBoxParams.Text = "Параметры сообщения";
            // 
            // EventTimeLabel
            // 
            this.EventTimeLabel.AutoSize = true;
            this.EventTimeLabel.Location = new System.Drawing.Point(10, 81);
            this.EventTimeLabel.Name = "EventTimeLabel";
            this.EventTimeLabel.Size = new System.Drawing.Size(89, 13);
            this.EventTimeLabel.TabIndex = 18;
            this.EventTimeLabel.Text = "Время события:";
            // 
            // EventTimeVCLibDateBox
            // 
            this.EventTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EventTimeVCLibDateBox.DateTimeFormat = "d.MM.yyyy HH:mm:ss";
            this.EventTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EventTimeVCLibDateBox.ForceReadOnly = true;
            this.EventTimeVCLibDateBox.Location = new System.Drawing.Point(118, 80);
            this.EventTimeVCLibDateBox.Name = "EventTimeVCLibDateBox";
            this.EventTimeVCLibDateBox.Size = new System.Drawing.Size(199, 20);
            this.EventTimeVCLibDateBox.TabIndex = 19;
            // 
            // OwnerIDLabel
            // 
            this.OwnerIDLabel.Location = new System.Drawing.Point(10, 47);
            this.OwnerIDLabel.Name = "OwnerIDLabel";
            this.OwnerIDLabel.Size = new System.Drawing.Size(102, 33);
            this.OwnerIDLabel.TabIndex = 12;
            this.OwnerIDLabel.Text = "Родительский идентификатор:";
            // 
            // OwnerIDDbcTextBox
            // 
            this.OwnerIDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OwnerIDDbcTextBox.ForceReadOnly = true;
            this.OwnerIDDbcTextBox.Location = new System.Drawing.Point(118, 51);
            this.OwnerIDDbcTextBox.Name = "OwnerIDDbcTextBox";
            this.OwnerIDDbcTextBox.Size = new System.Drawing.Size(356, 20);
            this.OwnerIDDbcTextBox.TabIndex = 13;
            // 
            // MessageTypeLabel
            // 
            this.MessageTypeLabel.AutoSize = true;
            this.MessageTypeLabel.Location = new System.Drawing.Point(10, 22);
            this.MessageTypeLabel.Name = "MessageTypeLabel";
            this.MessageTypeLabel.Size = new System.Drawing.Size(29, 13);
            this.MessageTypeLabel.TabIndex = 6;
            this.MessageTypeLabel.Text = "Тип:";
            // 
            // MessageTypeDbcTextBox
            // 
            this.MessageTypeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MessageTypeDbcTextBox.ForceReadOnly = true;
            this.MessageTypeDbcTextBox.Location = new System.Drawing.Point(58, 19);
            this.MessageTypeDbcTextBox.Name = "MessageTypeDbcTextBox";
            this.MessageTypeDbcTextBox.Size = new System.Drawing.Size(92, 20);
            this.MessageTypeDbcTextBox.TabIndex = 7;
            // 
            // TriggerEventLabel
            // 
            this.TriggerEventLabel.AutoSize = true;
            this.TriggerEventLabel.Location = new System.Drawing.Point(324, 23);
            this.TriggerEventLabel.Name = "TriggerEventLabel";
            this.TriggerEventLabel.Size = new System.Drawing.Size(54, 13);
            this.TriggerEventLabel.TabIndex = 8;
            this.TriggerEventLabel.Text = "Событие:";
            // 
            // TriggerEventDbcTextBox
            // 
            this.TriggerEventDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TriggerEventDbcTextBox.ForceReadOnly = true;
            this.TriggerEventDbcTextBox.Location = new System.Drawing.Point(382, 19);
            this.TriggerEventDbcTextBox.Name = "TriggerEventDbcTextBox";
            this.TriggerEventDbcTextBox.Size = new System.Drawing.Size(92, 20);
            this.TriggerEventDbcTextBox.TabIndex = 9;
            // 
            // MessageStructureLabel
            // 
            this.MessageStructureLabel.AutoSize = true;
            this.MessageStructureLabel.Location = new System.Drawing.Point(158, 23);
            this.MessageStructureLabel.Name = "MessageStructureLabel";
            this.MessageStructureLabel.Size = new System.Drawing.Size(61, 13);
            this.MessageStructureLabel.TabIndex = 10;
            this.MessageStructureLabel.Text = "Структура:";
            // 
            // MessageStructureDbcTextBox
            // 
            this.MessageStructureDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MessageStructureDbcTextBox.ForceReadOnly = true;
            this.MessageStructureDbcTextBox.Location = new System.Drawing.Point(225, 19);
            this.MessageStructureDbcTextBox.Name = "MessageStructureDbcTextBox";
            this.MessageStructureDbcTextBox.Size = new System.Drawing.Size(92, 20);
            this.MessageStructureDbcTextBox.TabIndex = 11;
            // 
            // grBoxDObject
            // 
            this.grBoxDObject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grBoxDObject.Controls.Add(this.TextPanel);
            this.grBoxDObject.Location = new System.Drawing.Point(3, 148);
            this.grBoxDObject.Name = "grBoxDObject";
            this.grBoxDObject.Size = new System.Drawing.Size(486, 255);
            this.grBoxDObject.TabIndex = 19;
            this.grBoxDObject.TabStop = false;
            this.grBoxDObject.Text = "Данные";
            // 
            // TextPanel
            // 
            this.TextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextPanel.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.None;
            this.TextPanel.Location = new System.Drawing.Point(3, 16);
            this.TextPanel.Name = "TextPanel";
            this.TextPanel.Size = new System.Drawing.Size(480, 236);
            this.TextPanel.TabIndex = 29;
            // 
            // grBoxLogs
            // 
            this.grBoxLogs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grBoxLogs.Controls.Add(this.IheTransactionLogsDbcListView2);
            this.grBoxLogs.Location = new System.Drawing.Point(3, 409);
            this.grBoxLogs.Name = "grBoxLogs";
            this.grBoxLogs.Size = new System.Drawing.Size(486, 132);
            this.grBoxLogs.TabIndex = 20;
            this.grBoxLogs.TabStop = false;
            this.grBoxLogs.Text = "Логи транзакций";
            // 
            // IheTransactionLogsDbcListView2
            // 
            this.IheTransactionLogsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IheTransactionLogsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IheTransactionLogsDbcListView2.ForceReadOnly = true;
            this.IheTransactionLogsDbcListView2.FullRowSelect = true;
            this.IheTransactionLogsDbcListView2.GridLines = true;
            this.IheTransactionLogsDbcListView2.HideSelection = false;
            this.IheTransactionLogsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.IheTransactionLogsDbcListView2.Name = "IheTransactionLogsDbcListView2";
            this.IheTransactionLogsDbcListView2.SelectedObject = null;
            this.IheTransactionLogsDbcListView2.ShowItemToolTips = true;
            this.IheTransactionLogsDbcListView2.Size = new System.Drawing.Size(480, 113);
            this.IheTransactionLogsDbcListView2.StyleType = null;
            this.IheTransactionLogsDbcListView2.TabIndex = 15;
            this.IheTransactionLogsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.IheTransactionLogsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // IemkIhePixEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grBoxLogs);
            this.Controls.Add(this.grBoxDObject);
            this.Controls.Add(this.grBoxParams);
            this.Controls.Add(this.OrderNumLabel);
            this.Controls.Add(this.OrderNumAKUZNumBox);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.StatusDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(497, 545);
            this.Name = "IemkIhePixEventForm";
            this.Size = new System.Drawing.Size(497, 545);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.grBoxParams.ResumeLayout(false);
            this.grBoxParams.PerformLayout();
            this.grBoxDObject.ResumeLayout(false);
            this.grBoxLogs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
