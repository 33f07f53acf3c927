/*
 * Edits three optional child sections of a record (keys RESINFO, RESLAB and GISTRESULT), each laid
 * out as a row with an add/open button and a delete button. All six buttons share one click
 * handler, which reads the section key from the button's Name, so the names are part of the
 * behavior. Adding works on a clone and merges it back only when the child editor returns a
 * result. Deleting asks for confirmation and then nulls the child. Every click marks the form
 * dirty and refreshes it, and the refresh relabels each add button by whether its child exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Filtering;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public class CdaSignstudOnkoForm : AKUZDataForm
    {
        private IContainer components;
        /// <summary>
        /// Button names are "Add" or "Delete" plus a section key; AddDelete_Click and
        /// ChangeAddButtonText parse these names, so renaming a button silently disconnects it.
        /// </summary>
        private PriteTra.UI.GlassButton DeleteRESINFO;
        private PriteTra.UI.GlassButton AddRESINFO;
        private Label label3;
        private Label label5;
        private PriteTra.UI.GlassButton AddRESLAB;
        private PriteTra.UI.GlassButton DeleteRESLAB;
        private Label label7;
        private PriteTra.UI.GlassButton AddGISTRESULT;
        private PriteTra.UI.GlassButton DeleteGISTRESULT;

        /// <summary>
        /// Casts the bound object, so binding a different entity type throws InvalidCastException
        /// on first use.
        /// </summary>
        private CDA_SIGNSTUD_ONKO CdaSignstudOnko { get { return (CDA_SIGNSTUD_ONKO)DataObjectAtPath; } }

        public CdaSignstudOnkoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
        }

        /// <summary>
        /// The section key comes from the button name: "AddRESLAB".Substring(3) gives "RESLAB", and
        /// "DeleteRESLAB".Substring(6) gives the same key. Senders that are not GlassButtons are
        /// ignored.
        /// </summary>
        private void AddDelete_Click(object sender, EventArgs e)
        {
            var but = sender as PriteTra.UI.GlassButton;
            if (but == null)
                return;
            String butCut = but.Name.Substring(3);
            if (but.Name.Contains("Add"))
            {
                // Editing happens on a clone, so a cancelled child form leaves the live record
                // untouched; a missing child is created on the clone, in the clone's Apartment.
                CDA_SIGNSTUD_ONKO itemClon = CdaSignstudOnko.Clone() as CDA_SIGNSTUD_ONKO;
                switch (butCut)
                {
                    case "RESINFO":
                        CDA_RESINFO_SIGNSTUD cdaResinfoSignstud = itemClon.CdaResinfoSignstud ?? (itemClon.CdaResinfoSignstud = CDA_RESINFO_SIGNSTUD.GetInstance(true, itemClon.Apartment));
                        cdaResinfoSignstud = OpenFormProcess.Run(cdaResinfoSignstud, true, null, this, null) as CDA_RESINFO_SIGNSTUD;
                        // A null result from the child form means cancel; otherwise the whole
                        // clone overwrites the live record.
                        if (cdaResinfoSignstud != null)
                            CdaSignstudOnko.MergeFrom(itemClon, MergeOverwriteMode.Overwrite, null);
                        break;
                    case "RESLAB":
                        var resLabOnko = itemClon.CdaReslabOnko ?? (itemClon.CdaReslabOnko = CDA_RESLAB_ONKO.GetInstance(true, itemClon.Apartment));
                        resLabOnko = OpenFormProcess.Run(resLabOnko, true, null, this, null) as CDA_RESLAB_ONKO;
                        if (resLabOnko != null)
                            CdaSignstudOnko.MergeFrom(itemClon, MergeOverwriteMode.Overwrite, null);
                        break;
                    case "GISTRESULT":
                        var gistresult = itemClon.CdaGistresultMainOnko ?? (itemClon.CdaGistresultMainOnko = CDA_GISTRESULT_MAIN_ONKO.GetInstance(true, itemClon.Apartment));
                        gistresult = OpenFormProcess.Run(gistresult, true, null, this, null) as CDA_GISTRESULT_MAIN_ONKO;
                        if (gistresult != null)
                            CdaSignstudOnko.MergeFrom(itemClon, MergeOverwriteMode.Overwrite, null);
                        break;
                }
            }
            else
            {
                butCut = but.Name.Substring(6);
                switch (butCut)
                {
                    case "RESINFO":
                        // The child must exist and the user must press OK; otherwise nothing is
                        // removed.
                        if (CdaSignstudOnko.CdaResinfoSignstud != null &&
                            MessageBox.Show(
                                "Удалить " + CdaSignstudOnko.CdaResinfoSignstud.Description.Description + " ?",
                                "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            CdaSignstudOnko.CdaResinfoSignstud = null;
                        break;
                    case "RESLAB":
                        if (CdaSignstudOnko.CdaReslabOnko != null &&
                            MessageBox.Show(
                                "Удалить " + CdaSignstudOnko.CdaReslabOnko.Description.Description + " ?",
                                "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            CdaSignstudOnko.CdaReslabOnko = null;
                        break;
                    case "GISTRESULT":
                        if (CdaSignstudOnko.CdaGistresultMainOnko != null &&
                            MessageBox.Show(
                                "Удалить " + CdaSignstudOnko.CdaGistresultMainOnko.Description.Description + " ?",
                                "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            CdaSignstudOnko.CdaGistresultMainOnko = null;
                        break;
                }
            }
            // Runs after every branch, including cancelled adds and declined deletes, so the form
            // is marked dirty even when nothing changed.
            SetDirty();
            RefreshData();
        }

        private void ChangeAddButtonText()
        {
            // Only controls whose exact type is GlassButton are checked. The Substring(3) key
            // matches add buttons only: "DeleteRESINFO" yields "eteRESINFO", which hits no case.
            foreach (Control item in Controls)
            {
                if (item.GetType() != typeof(PriteTra.UI.GlassButton))
                    continue;
                switch (item.Name.Substring(3))
                {
                    case "RESINFO":
                        // Shows the add caption when the child is null and the open caption when
                        // it exists, because the same click then edits the existing child.
                        if (CdaSignstudOnko.CdaResinfoSignstud == null)
                            AddRESINFO.Text = "Добавить";
                        else
                            AddRESINFO.Text = "Открыть";
                        break;
                    case "RESLAB":
                        if (CdaSignstudOnko.CdaReslabOnko == null)
                            AddRESLAB.Text = "Добавить";
                        else
                            AddRESLAB.Text = "Открыть";
                        break;
                    case "GISTRESULT":
                        if (CdaSignstudOnko.CdaGistresultMainOnko == null)
                            AddGISTRESULT.Text = "Добавить";
                        else
                            AddGISTRESULT.Text = "Открыть";
                        break;
                }
            }
        }

        public override void RefreshData()
        {
            // Captions are recomputed after the base refresh on every call, including the call at
            // the end of AddDelete_Click.
            base.RefreshData();
            ChangeAddButtonText();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket all control setup, and every
        /// button's Click is wired to AddDelete_Click.
        /// </summary>
        private void InitializeComponent()
        {
            DeleteRESINFO = new PriteTra.UI.GlassButton();
            AddRESINFO = new PriteTra.UI.GlassButton();
            label3 = new Label();
            label5 = new Label();
            AddRESLAB = new PriteTra.UI.GlassButton();
            DeleteRESLAB = new PriteTra.UI.GlassButton();
            label7 = new Label();
            AddGISTRESULT = new PriteTra.UI.GlassButton();
            DeleteGISTRESULT = new PriteTra.UI.GlassButton();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            // 
            // DeleteRESINFO
            // 
            DeleteRESINFO.BackColor = Color.White;
            DeleteRESINFO.CornerRadius = 1;
            DeleteRESINFO.Image = Properties.Resources.delete1;
            DeleteRESINFO.Location = new Point(563, 7);
            DeleteRESINFO.Name = "DeleteRESINFO";
            DeleteRESINFO.Size = new Size(30, 23);
            DeleteRESINFO.TabIndex = 2;
            DeleteRESINFO.Click += AddDelete_Click;
            // 
            // AddRESINFO
            // 
            AddRESINFO.BackColor = Color.White;
            AddRESINFO.CornerRadius = 1;
            AddRESINFO.Font = new Font("Segoe UI", 8.25F);
            AddRESINFO.ForeColor = Color.FromArgb(85, 85, 85);
            AddRESINFO.GlowColor = Color.FromArgb(201, 201, 201);
            AddRESINFO.Location = new Point(482, 7);
            AddRESINFO.Name = "AddRESINFO";
            AddRESINFO.Size = new Size(75, 23);
            AddRESINFO.TabIndex = 1;
            AddRESINFO.Tag = "";
            AddRESINFO.Text = "Добавить";
            AddRESINFO.Click += AddDelete_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(11, 12);
            label3.Name = "label3";
            label3.Size = new Size(222, 13);
            label3.TabIndex = 0;
            label3.Text = "ИНСТРУМЕНТАЛЬНОЕ ИССЛЕДОВАНИЕ";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(11, 41);
            label5.Name = "label5";
            label5.Size = new Size(271, 13);
            label5.TabIndex = 3;
            label5.Text = "РЕЗУЛЬТАТЫ ЛАБОРАТОРНЫХ ИССЛЕДОВАНИЙ";
            // 
            // AddRESLAB
            // 
            AddRESLAB.BackColor = Color.White;
            AddRESLAB.CornerRadius = 1;
            AddRESLAB.Font = new Font("Segoe UI", 8.25F);
            AddRESLAB.ForeColor = Color.FromArgb(85, 85, 85);
            AddRESLAB.GlowColor = Color.FromArgb(201, 201, 201);
            AddRESLAB.Location = new Point(482, 36);
            AddRESLAB.Name = "AddRESLAB";
            AddRESLAB.Size = new Size(75, 23);
            AddRESLAB.TabIndex = 4;
            AddRESLAB.Tag = "";
            AddRESLAB.Text = "Добавить";
            AddRESLAB.Click += AddDelete_Click;
            // 
            // DeleteRESLAB
            // 
            DeleteRESLAB.BackColor = Color.White;
            DeleteRESLAB.CornerRadius = 1;
            DeleteRESLAB.Image = Properties.Resources.delete1;
            DeleteRESLAB.Location = new Point(563, 36);
            DeleteRESLAB.Name = "DeleteRESLAB";
            DeleteRESLAB.Size = new Size(30, 23);
            DeleteRESLAB.TabIndex = 5;
            DeleteRESLAB.Click += AddDelete_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(11, 70);
            label7.Name = "label7";
            label7.Size = new Size(453, 13);
            label7.TabIndex = 6;
            label7.Text = "РЕЗУЛЬТАТЫ ПРИЖИЗНЕННОГО ПАТОЛОГО-АНАТОМИЧЕСКОГО ИССЛЕДОВАНИЯ";
            // 
            // AddGISTRESULT
            // 
            AddGISTRESULT.BackColor = Color.White;
            AddGISTRESULT.CornerRadius = 1;
            AddGISTRESULT.Font = new Font("Segoe UI", 8.25F);
            AddGISTRESULT.ForeColor = Color.FromArgb(85, 85, 85);
            AddGISTRESULT.GlowColor = Color.FromArgb(201, 201, 201);
            AddGISTRESULT.Location = new Point(482, 65);
            AddGISTRESULT.Name = "AddGISTRESULT";
            AddGISTRESULT.Size = new Size(75, 23);
            AddGISTRESULT.TabIndex = 7;
            AddGISTRESULT.Tag = "";
            AddGISTRESULT.Text = "Добавить";
            AddGISTRESULT.Click += AddDelete_Click;
            // 
            // DeleteGISTRESULT
            // 
            DeleteGISTRESULT.BackColor = Color.White;
            DeleteGISTRESULT.CornerRadius = 1;
            DeleteGISTRESULT.Image = Properties.Resources.delete1;
            DeleteGISTRESULT.Location = new Point(563, 65);
            DeleteGISTRESULT.Name = "DeleteGISTRESULT";
            DeleteGISTRESULT.Size = new Size(30, 23);
            DeleteGISTRESULT.TabIndex = 8;
            DeleteGISTRESULT.Click += AddDelete_Click;
            // 
            // CdaSignstudOnkoForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.blueCDAFormFon;
            Controls.Add(DeleteGISTRESULT);
            Controls.Add(AddGISTRESULT);
            Controls.Add(DeleteRESLAB);
            Controls.Add(AddRESLAB);
            Controls.Add(label7);
            Controls.Add(DeleteRESINFO);
            Controls.Add(label5);
            Controls.Add(AddRESINFO);
            Controls.Add(label3);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new Size(1000, 1000);
            MinimumSize = new Size(483, 99);
            Name = "CdaSignstudOnkoForm";
            Size = new Size(602, 99);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
