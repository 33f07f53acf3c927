/*
 * Shows a caller-supplied list of name/info pairs as two-column rows and records whether the user
 * closed it with OK or Cancel. The constructor stores the list and caption, and OnLoad turns each
 * pair into a row. The buttons close through CloseFormProcess with a discard flag, and Closing
 * keeps that flag for Discard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Controls.SimpleControls;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public class StandardInfoForm : BaseForm
    {
        public class StandardInfo
        {
            public string Name;
            public string Info;
            public StandardInfo()
            {
            }
        }
        /// <summary>
        /// Set only in Closing, so Discard reads false until a close has gone through it.
        /// </summary>
        private bool discard;
        private List<StandardInfo> standartInfos;
        private IContainer components;
        private WinUIButton CancelWinUIButton;
        private WinUIButton OkWinUIButton;
        private SmartListView MainListView;
        private ColumnHeader NameColumnHeader;
        private ColumnHeader StatusColumnHeader;
        public bool Discard { get { return discard; } }
        public override string Caption { get { return NameForm; } }
        private string NameForm = string.Empty;
        public StandardInfoForm(string nameForm, List<StandardInfo> infos)
        {
            this.InitializeComponent();
            this.NameForm = nameForm;
            // The list is held by reference and only read in OnLoad, so items added before load
            // still appear; a null list fails at the foreach there.
            standartInfos = infos;

        }
        protected override void OnLoad(EventArgs e)
        {
            this.MainListView.SuspendLayout();
            this.MainListView.BeginUpdate();
            // Clearing first keeps a repeated load from duplicating rows.
            this.MainListView.Items.Clear();
            foreach (StandardInfoForm.StandardInfo item in standartInfos)
            {
                System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(item.Name);
                // Info fills the second column, under the "Статус" header.
                listViewItem.SubItems.Add(item.Info);
                this.MainListView.Items.Add(listViewItem);
            }
            this.MainListView.EndUpdate();
            this.MainListView.ResumeLayout();
            base.OnLoad(e);
        }
        public override void Closing(bool discardData)
        {
            discard = discardData;
            base.Closing(discardData);
        }
        private void OkWinUIButton_Click(object sender, EventArgs e)
        {
            // OK closes with discard false.
            CloseFormProcess.Run(this, false);
        }

        private void CancelWinUIButton_Click(object sender, EventArgs e)
        {
            // Cancel closes with discard true.
            CloseFormProcess.Run(this, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CancelWinUIButton = new WinUIButton();
            this.OkWinUIButton = new WinUIButton();
            this.MainListView = new SmartListView();
            this.NameColumnHeader = new ColumnHeader();
            this.StatusColumnHeader = new ColumnHeader();
            this.SuspendLayout();
            // 
            // CancelWinUIButton
            // 
            this.CancelWinUIButton.ActionBackColor = Color.FromArgb(229, 229, 229);
            this.CancelWinUIButton.ActionBorderColor = Color.FromArgb(210, 210, 210);
            this.CancelWinUIButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CancelWinUIButton.BackColor = Color.FromArgb(253, 253, 253);
            this.CancelWinUIButton.Border = true;
            this.CancelWinUIButton.BorderColor = Color.FromArgb(210, 210, 210);
            this.CancelWinUIButton.BorderSize = 1F;
            this.CancelWinUIButton.DisabledBackColor = Color.FromArgb(250, 250, 250);
            this.CancelWinUIButton.DisabledBorderColor = Color.FromArgb(237, 237, 237);
            this.CancelWinUIButton.DisabledForeColor = Color.FromArgb(160, 160, 160);
            this.CancelWinUIButton.FocusedBorder = false;
            this.CancelWinUIButton.Font = new Font("Segoe UI", 10F);
            this.CancelWinUIButton.ForeColor = Color.FromArgb(27, 27, 27);
            this.CancelWinUIButton.Location = new Point(525, 372);
            this.CancelWinUIButton.Name = "CancelWinUIButton";
            this.CancelWinUIButton.Radius = 4;
            this.CancelWinUIButton.Size = new Size(80, 25);
            this.CancelWinUIButton.TabIndex = 1;
            this.CancelWinUIButton.Text = "Отмена";
            this.CancelWinUIButton.UseVisualStyleBackColor = false;
            this.CancelWinUIButton.Click += new EventHandler(this.CancelWinUIButton_Click);
            // 
            // OkWinUIButton
            // 
            this.OkWinUIButton.ActionBackColor = Color.FromArgb(229, 229, 229);
            this.OkWinUIButton.ActionBorderColor = Color.FromArgb(210, 210, 210);
            this.OkWinUIButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OkWinUIButton.BackColor = Color.FromArgb(253, 253, 253);
            this.OkWinUIButton.Border = true;
            this.OkWinUIButton.BorderColor = Color.FromArgb(210, 210, 210);
            this.OkWinUIButton.BorderSize = 1F;
            this.OkWinUIButton.DisabledBackColor = Color.FromArgb(250, 250, 250);
            this.OkWinUIButton.DisabledBorderColor = Color.FromArgb(237, 237, 237);
            this.OkWinUIButton.DisabledForeColor = Color.FromArgb(160, 160, 160);
            this.OkWinUIButton.FocusedBorder = false;
            this.OkWinUIButton.Font = new Font("Segoe UI", 10F);
            this.OkWinUIButton.ForeColor = Color.FromArgb(27, 27, 27);
            this.OkWinUIButton.Location = new Point(439, 372);
            this.OkWinUIButton.Name = "OkWinUIButton";
            this.OkWinUIButton.Radius = 4;
            this.OkWinUIButton.Size = new Size(80, 25);
            this.OkWinUIButton.TabIndex = 2;
            this.OkWinUIButton.Text = "Ок";
            this.OkWinUIButton.UseVisualStyleBackColor = false;
            this.OkWinUIButton.Click += new EventHandler(this.OkWinUIButton_Click);
            // 
            // MainListView
            // 
            this.MainListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainListView.BorderStyle = BorderStyle.FixedSingle;
            this.MainListView.Columns.AddRange(new ColumnHeader[] {
            this.NameColumnHeader,
            this.StatusColumnHeader});
            this.MainListView.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.MainListView.FullRowSelect = true;
            this.MainListView.GridLines = true;
            this.MainListView.HideSelection = false;
            this.MainListView.Location = new Point(3, 3);
            this.MainListView.MultiSelect = false;
            this.MainListView.Name = "MainListView";
            this.MainListView.Size = new Size(602, 363);
            this.MainListView.TabIndex = 3;
            this.MainListView.UseCompatibleStateImageBehavior = false;
            this.MainListView.View = View.Details;
            // 
            // NameColumnHeader
            // 
            this.NameColumnHeader.Text = "Элемент шаблона";
            this.NameColumnHeader.Width = 350;
            // 
            // StatusColumnHeader
            // 
            this.StatusColumnHeader.Text = "Статус";
            this.StatusColumnHeader.Width = 250;
            // 
            // StandardInfoForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.MainListView);
            this.Controls.Add(this.OkWinUIButton);
            this.Controls.Add(this.CancelWinUIButton);
            this.MinimumSize = new Size(430, 150);
            this.Name = "StandardInfoForm";
            this.Size = new Size(610, 400);
            this.ResumeLayout(false);
        }
    }
}
