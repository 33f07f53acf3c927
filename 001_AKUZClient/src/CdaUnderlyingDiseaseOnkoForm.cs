/*
 * A WinForms data form for editing a CDA_UNDERLYING_DISEASE_ONKO object, covering the diagnosis
 * fields, the MKB code with its description, and a list of child records. The constructor builds
 * the controls and wires the two event handlers through InitializeComponent, and
 * CustomInitControls then binds each control to a data path and connects it to the form. Editing
 * the MKB code rewrites the read-only description field. Double-clicking a child row edits a clone
 * of that row in a separate form and merges the accepted result back into the original row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Common;
using EHR.Entities;
using PriteTra.UI.Common;


namespace AKUZ.Client
{
    public class CdaUnderlyingDiseaseOnkoForm : AKUZDataForm
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VcLibLinkBox;
        private PriteTra.UI.VCLibDateBox DiagnosisDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox FirstDiagnosisDatevcLibDateBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox ClinicalDiagnosisDbcTextBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnvcLibLinkBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label MKBDescLabel;
        private PriteTra.UI.DbcTextBox MkbDescriptionDbcTextBox;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusKkcvc7gl7ovcLibLinkBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcListView2 CdaUnderlyingDiseaseChildsDbcListView2;
        private IContainer components = null;

        /// <summary>
        /// Explicit cast of the form's current data object, so an object of another type at that
        /// path throws InvalidCastException on access.
        /// </summary>
        private CDA_UNDERLYING_DISEASE_ONKO CdaUnderlyingDiseaseOnko { get { return (CDA_UNDERLYING_DISEASE_ONKO)DataObjectAtPath; } }      
        //-------------------------------------------------------------------------------------------

    /// <summary>
    /// Конструктор.
    /// </summary>
    public CdaUnderlyingDiseaseOnkoForm() : base()
    {            
        InitializeComponent();
    }//CdaUnderlyingDiseaseOnkoForm
        //-------------------------------------------------------------------------------------------

    protected override void CustomInitControls()
    {            
        // The first five bindings use path members declared on CDA_ALL_DISEASE_ONKO; the rest use
        // members of CDA_UNDERLYING_DISEASE_ONKO.
        EhrRusMk291qg5lnvcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ALL_DISEASE_ONKO.sipEhrRusMk291qg5ln);
        Connect(EhrRusMk291qg5lnvcLibLinkBox);//Вид нозологической единицы диагноза
            
        ClinicalDiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ALL_DISEASE_ONKO.siaClinicalDiagnosis);
        Connect(ClinicalDiagnosisDbcTextBox);//Клинич диагноз            

        DiagnosisDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ALL_DISEASE_ONKO.siaDiagnosisDate);
        Connect(DiagnosisDateTimeVCLibDateBox);//Дата установления диагноза

        mkbCodeLinkBox.SetDataPath(AKUZ.Entities.CDA_ALL_DISEASE_ONKO.siaMkbCode);
        Connect(mkbCodeLinkBox);//Код МКБ 

        MkbDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ALL_DISEASE_ONKO.siaMkbDescription);
        Connect(MkbDescriptionDbcTextBox);//Описание МКБ            

        EhrRusPrk237VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_UNDERLYING_DISEASE_ONKO.sipEhrRusPrk237);
        Connect(EhrRusPrk237VcLibLinkBox);//Характер заболевания

        FirstDiagnosisDatevcLibDateBox.SetDataPath(AKUZ.Entities.CDA_UNDERLYING_DISEASE_ONKO.siaFirstDiagnosisDate);
        Connect(FirstDiagnosisDatevcLibDateBox);//Дата установления диагноза впервые в жизни                       

        EhrRusKkcvc7gl7ovcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_UNDERLYING_DISEASE_ONKO.sipEhrRusKkcvc7gl7o);
        Connect(EhrRusKkcvc7gl7ovcLibLinkBox);//Источник медицинской информации

        // The child collection is wrapped in a Path object, unlike the other controls, which
        // receive the path member directly.
        CdaUnderlyingDiseaseChildsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_UNDERLYING_DISEASE_ONKO.sicCdaUnderlyingDiseaseChilds));
        Connect(CdaUnderlyingDiseaseChildsDbcListView2);
            //Уточнение характера течения заболевания
    }//CustomInitControls
        //-------------------------------------------------------------------------------------------
    private void mkbCodeLinkBox_OnEdited(object sender, EventArgs e)
    {
        // An empty code clears the description to null rather than leaving the old text. Otherwise
        // the description is copied from NameEHR of the MKB record now linked in the code box.
        if (CdaUnderlyingDiseaseOnko.MkbCode.IsEmpty) CdaUnderlyingDiseaseOnko.MkbDescription.IsNull=true;
        else CdaUnderlyingDiseaseOnko.MkbDescription.Value = (mkbCodeLinkBox.DataObject as EHR_RUS_MKB308).NameEHR.Value;
        // The description box is ForceReadOnly, so this refresh is the only way the new value
        // reaches the screen.
        MkbDescriptionDbcTextBox.RefreshData();
    }
        //-------------------------------------------------------------------------------------------

    private void CdaUnderlyingDiseaseChildsDbcListView2_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        CDA_UNDERLYING_DISEASE_CHILD curr = CdaUnderlyingDiseaseChildsDbcListView2.SelectedObject as CDA_UNDERLYING_DISEASE_CHILD;
        // A double-click with no row selected, or on an object of another type, does nothing.
        if (curr == null) return;
        // The edit form works on a copy, so the listed row is not changed unless a result comes
        // back.
        CDA_UNDERLYING_DISEASE_CHILD bObj = curr.Clone() as CDA_UNDERLYING_DISEASE_CHILD;                       
        
        bObj = OpenFormProcess.Run(bObj, true, null, this, null) as CDA_UNDERLYING_DISEASE_CHILD;
        // A null result leaves the original row and the dirty state untouched.
        if (bObj != null)
        {
            // Merging into the existing instance keeps the same object in the collection. SetDirty
            // marks the form as modified and RefreshData redraws the list.
            curr.MergeFrom(bObj);
            SetDirty();
            RefreshData();
        }
    }

    #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer; the
            // base class then runs its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusPrk237VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.FirstDiagnosisDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ClinicalDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.MkbDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusKkcvc7gl7ovcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CdaUnderlyingDiseaseChildsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusPrk237VcLibLinkBox
            // 
            this.EhrRusPrk237VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk237VcLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VcLibLinkBox.Location = new System.Drawing.Point(13, 301);
            this.EhrRusPrk237VcLibLinkBox.Name = "EhrRusPrk237VcLibLinkBox";
            this.EhrRusPrk237VcLibLinkBox.Size = new System.Drawing.Size(453, 20);
            this.EhrRusPrk237VcLibLinkBox.TabIndex = 11;
            // 
            // DiagnosisDateTimeVCLibDateBox
            // 
            this.DiagnosisDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateTimeVCLibDateBox.Location = new System.Drawing.Point(13, 127);
            this.DiagnosisDateTimeVCLibDateBox.Name = "DiagnosisDateTimeVCLibDateBox";
            this.DiagnosisDateTimeVCLibDateBox.Size = new System.Drawing.Size(453, 20);
            this.DiagnosisDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(11, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Дата установления диагноза:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(11, 325);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Дата установления диагноза впервые в жизни:";
            // 
            // FirstDiagnosisDatevcLibDateBox
            // 
            this.FirstDiagnosisDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FirstDiagnosisDatevcLibDateBox.EditTextInShortDateFromat = true;
            this.FirstDiagnosisDatevcLibDateBox.Location = new System.Drawing.Point(13, 342);
            this.FirstDiagnosisDatevcLibDateBox.Name = "FirstDiagnosisDatevcLibDateBox";
            this.FirstDiagnosisDatevcLibDateBox.Size = new System.Drawing.Size(453, 20);
            this.FirstDiagnosisDatevcLibDateBox.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(11, 284);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Характер заболевания:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(11, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Клинический диагноз:";
            // 
            // ClinicalDiagnosisDbcTextBox
            // 
            this.ClinicalDiagnosisDbcTextBox.Location = new System.Drawing.Point(13, 62);
            this.ClinicalDiagnosisDbcTextBox.Multiline = true;
            this.ClinicalDiagnosisDbcTextBox.Name = "ClinicalDiagnosisDbcTextBox";
            this.ClinicalDiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClinicalDiagnosisDbcTextBox.Size = new System.Drawing.Size(453, 44);
            this.ClinicalDiagnosisDbcTextBox.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(11, 409);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(231, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Уточнение характера течения заболевания:";
            // 
            // EhrRusMk291qg5lnvcLibLinkBox
            // 
            this.EhrRusMk291qg5lnvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnvcLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnvcLibLinkBox.Location = new System.Drawing.Point(13, 21);
            this.EhrRusMk291qg5lnvcLibLinkBox.Name = "EhrRusMk291qg5lnvcLibLinkBox";
            this.EhrRusMk291qg5lnvcLibLinkBox.Size = new System.Drawing.Size(453, 20);
            this.EhrRusMk291qg5lnvcLibLinkBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(11, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(211, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Вид нозологической единицы диагноза:";
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(13, 169);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(453, 20);
            this.mkbCodeLinkBox.TabIndex = 7;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(11, 152);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 6;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // MKBDescLabel
            // 
            this.MKBDescLabel.AutoSize = true;
            this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBDescLabel.Location = new System.Drawing.Point(11, 192);
            this.MKBDescLabel.Name = "MKBDescLabel";
            this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBDescLabel.TabIndex = 8;
            this.MKBDescLabel.Text = "Описание МКБ:";
            // 
            // MkbDescriptionDbcTextBox
            // 
            this.MkbDescriptionDbcTextBox.ForceReadOnly = true;
            this.MkbDescriptionDbcTextBox.Location = new System.Drawing.Point(13, 209);
            this.MkbDescriptionDbcTextBox.Multiline = true;
            this.MkbDescriptionDbcTextBox.Name = "MkbDescriptionDbcTextBox";
            this.MkbDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MkbDescriptionDbcTextBox.Size = new System.Drawing.Size(453, 71);
            this.MkbDescriptionDbcTextBox.TabIndex = 9;
            // 
            // EhrRusKkcvc7gl7ovcLibLinkBox
            // 
            this.EhrRusKkcvc7gl7ovcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKkcvc7gl7ovcLibLinkBox.EnteredText = "";
            this.EhrRusKkcvc7gl7ovcLibLinkBox.Location = new System.Drawing.Point(13, 384);
            this.EhrRusKkcvc7gl7ovcLibLinkBox.Name = "EhrRusKkcvc7gl7ovcLibLinkBox";
            this.EhrRusKkcvc7gl7ovcLibLinkBox.Size = new System.Drawing.Size(453, 20);
            this.EhrRusKkcvc7gl7ovcLibLinkBox.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(11, 367);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(196, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Источник медицинской информации:";
            // 
            // CdaUnderlyingDiseaseChildsDbcListView2
            // 
            this.CdaUnderlyingDiseaseChildsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.CdaUnderlyingDiseaseChildsDbcListView2.CanOpenObjects = true;
            this.CdaUnderlyingDiseaseChildsDbcListView2.ForceReadOnly = false;
            this.CdaUnderlyingDiseaseChildsDbcListView2.FullRowSelect = true;
            this.CdaUnderlyingDiseaseChildsDbcListView2.GridLines = true;
            this.CdaUnderlyingDiseaseChildsDbcListView2.HideSelection = false;
            this.CdaUnderlyingDiseaseChildsDbcListView2.Location = new System.Drawing.Point(14, 427);
            this.CdaUnderlyingDiseaseChildsDbcListView2.Name = "CdaUnderlyingDiseaseChildsDbcListView2";
            this.CdaUnderlyingDiseaseChildsDbcListView2.OwnerDraw = true;
            this.CdaUnderlyingDiseaseChildsDbcListView2.SelectedObject = null;
            this.CdaUnderlyingDiseaseChildsDbcListView2.ShowItemToolTips = true;
            this.CdaUnderlyingDiseaseChildsDbcListView2.Size = new System.Drawing.Size(452, 85);
            this.CdaUnderlyingDiseaseChildsDbcListView2.StyleType = null;
            this.CdaUnderlyingDiseaseChildsDbcListView2.TabIndex = 17;
            this.CdaUnderlyingDiseaseChildsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaUnderlyingDiseaseChildsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaUnderlyingDiseaseChildsDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaUnderlyingDiseaseChildsDbcListView2_MouseDoubleClick);
            // 
            // CdaUnderlyingDiseaseOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaUnderlyingDiseaseChildsDbcListView2);
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBDescLabel);
            this.Controls.Add(this.MkbDescriptionDbcTextBox);
            this.Controls.Add(this.ClinicalDiagnosisDbcTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.FirstDiagnosisDatevcLibDateBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DiagnosisDateTimeVCLibDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EhrRusMk291qg5lnvcLibLinkBox);
            this.Controls.Add(this.EhrRusKkcvc7gl7ovcLibLinkBox);
            this.Controls.Add(this.EhrRusPrk237VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.MinimumSize = new System.Drawing.Size(485, 504);
            this.Name = "CdaUnderlyingDiseaseOnkoForm";
            this.Size = new System.Drawing.Size(485, 524);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
