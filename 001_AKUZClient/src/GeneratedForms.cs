/*
 * A WinForms editor for a FRMR_person_education_cert object that shows certificate dates and
 * numbers, the institution, the specialty and the owning person. CustomInitControls binds each
 * control to an attribute path and connects it to the form. When the institution or specialty link
 * box raises OnEdited, a shared handler copies the chosen object's id into the matching read-only
 * number box's attribute, using a static map keyed by control Name. RefreshData enables the
 * mark-to-delete button only for status 1 or 2, and clicking that button sets status 3 after the
 * user confirms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;

using AKUZ.Entities;
namespace AKUZ.Client
{
public class FrmrpersoneducationcertForm : AKUZDataForm
{
private System.ComponentModel.IContainer components;
private PriteTra.UI.AKUZNumBox institutionIdAKUZNumBox;
private PriteTra.UI.DbcTextBox certSerialDbcTextBox;
private PriteTra.UI.DbcTextBox certNumberDbcTextBox;
private PriteTra.UI.VCLibDateBox examDateRaldaViaDateBox;
private PriteTra.UI.VCLibDateBox passDateRaldaViaDateBox;
private PriteTra.UI.AKUZNumBox specIdAKUZNumBox;
private PriteTra.UI.VCLibLinkBox FrmrPersonRaldaViaLinkBox;
private Label institutionIdLabel;
private Label certSerialLabel;
private Label certNumberLabel;
private Label examDateLabel;
private Label passDateLabel;
private Label specIdLabel;
private Label FrmrPersonLabel;
/// <summary>
/// Casts DataObjectAtPath on every access, so the cast throws InvalidCastException if the form is
/// bound to an object of another type.
/// </summary>
private FRMR_person_education_cert Frmrpersoneducationcert
{
 get
 {
    return (FRMR_person_education_cert)DataObjectAtPath;
 }
}
public FrmrpersoneducationcertForm()
    : base()
{
  // Creates every control and wires the OnEdited and ItemClicked handlers that the methods below
  // rely on.
  InitializeComponent();
}

protected override void CustomInitControls()
{
 // Each pair sets a control's attribute path and then registers the control with the form through
 // Connect.
 ObjectStatusDbcComboBoxTbl.SetDataPath(FRMR_person_education_cert.sichObjectStatus);
 this.Connect(ObjectStatusDbcComboBoxTbl);
 endDateDateBox.SetDataPath(FRMR_person_education_cert.siaendDate);
 this.Connect(endDateDateBox);
 // This box is ForceReadOnly in the designer; raldaViaLinkBox_OnEdited fills its value from the
 // institution link box.
 institutionIdAKUZNumBox.SetDataPath(FRMR_person_education_cert.siainstitutionId);
 this.Connect(institutionIdAKUZNumBox);

    institutionvcLibLinkBox.SetDataPath(FRMR_accreditationProcedure.sipinstitution);
    this.Connect(institutionvcLibLinkBox);
    // The id attribute is fetched for raldaViaLinkBox_OnEdited to copy; the display name gives the
    // box its text.
    institutionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_KP1S0HAN1P.siaIdEHR);
    institutionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
 certSerialDbcTextBox.SetDataPath(FRMR_person_education_cert.siacertSerial);
 this.Connect(certSerialDbcTextBox);
 certNumberDbcTextBox.SetDataPath(FRMR_person_education_cert.siacertNumber);
 this.Connect(certNumberDbcTextBox);
 examDateRaldaViaDateBox.SetDataPath(FRMR_person_education_cert.siaexamDate);
 this.Connect(examDateRaldaViaDateBox);
 passDateRaldaViaDateBox.SetDataPath(FRMR_person_education_cert.siapassDate);
 this.Connect(passDateRaldaViaDateBox);
 specIdAKUZNumBox.SetDataPath(FRMR_person_education_cert.siaspecId);
 this.Connect(specIdAKUZNumBox);

    specvcLibLinkBox.SetDataPath(FRMR_accreditationProcedure.sipspec);
    this.Connect(specvcLibLinkBox);
    // The id attribute is fetched so that raldaViaLinkBox_OnEdited can copy it into specId.
    specvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_D4NAIDHC4G.siaIdEHR);
    specvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
 createDateRaldaViaDateBox.SetDataPath(FRMR_person_education_cert.siacreateDate);
 this.Connect(createDateRaldaViaDateBox);
 modifyDateRaldaViaDateBox.SetDataPath(FRMR_person_education_cert.siamodifyDate);
 this.Connect(modifyDateRaldaViaDateBox);
 FrmrPersonRaldaViaLinkBox.SetDataPath(FRMR_person_education_cert.sipFrmrPerson);
 this.Connect(FrmrPersonRaldaViaLinkBox);
}

/// <summary>
/// Pairs the attribute written on the edited object with the attribute read from the linked object.
/// </summary>
private struct LinkInfo
{
    public StepString frmrAttr;
    public StepString ehrIdAttr;
}
/// <summary>
/// Keys must equal the Name of each link box wired to raldaViaLinkBox_OnEdited. Renaming such a
/// control in the designer makes the lookup throw KeyNotFoundException.
/// </summary>
static private Dictionary<string, LinkInfo> dictionary = new Dictionary<string,LinkInfo>()
{
    { "specvcLibLinkBox", new LinkInfo() { frmrAttr = FRMR_accreditationProcedure.siaspecId, ehrIdAttr = EHR.Entities.EHR_RUS_D4NAIDHC4G.siaIdEHR } },
    { "institutionvcLibLinkBox", new LinkInfo() { frmrAttr = FRMR_accreditationProcedure.siainstitutionId, ehrIdAttr = EHR.Entities.EHR_RUS_KP1S0HAN1P.siaIdEHR } },
};

/// <summary>
/// For example, picking a specialty sets siaspecId to the picked object's siaIdEHR value, and
/// clearing the box sets siaspecId to null.
/// </summary>
private void raldaViaLinkBox_OnEdited(object sender, EventArgs e)
{
    // Senders that are not VCLibLinkBox are ignored.
    VCLibLinkBox raldaViaLinkBox = sender as VCLibLinkBox;
    if (raldaViaLinkBox != null)
    {
        var link = DataObjectAtPath.GetAttribute(raldaViaLinkBox.DataPath) as BaseObject;
        if (link == null)
        {
            DataObjectAtPath.SetAttribute(dictionary[raldaViaLinkBox.Name].frmrAttr, null);
        }
        else
        {
            DataObjectAtPath.SetAttribute(dictionary[raldaViaLinkBox.Name].frmrAttr, link.GetAttribute(dictionary[raldaViaLinkBox.Name].ehrIdAttr));
        }
        // Redraws the form so the read-only id boxes show the copied value and the button state is
        // recomputed.
        this.RefreshData();
    }
}

public override void RefreshData()
{
    base.RefreshData();
    // Statuses 0, 3 and any other value disable the button.
    MarkToDeleteToolStripButton.Enabled = Frmrpersoneducationcert.ObjectStatus.Value == 1 || Frmrpersoneducationcert.ObjectStatus.Value == 2;
}

private void ActionsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
{
    // Other tool strip items are ignored.
    if (e.ClickedItem == MarkToDeleteToolStripButton)
    {
        // Status 0 is refused with a warning, even if this handler is reached while the button is
        // enabled.
        if (Frmrpersoneducationcert.ObjectStatus.Value == 0)
        {
            MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // An object that already has status 3 is left unchanged and no prompt is shown.
        if (Frmrpersoneducationcert.ObjectStatus.Value != 3)
        {
            DialogResult result = MessageBox.Show("Вы действительно хотите пометить объект к удалению?", "Пометить к удалению", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Frmrpersoneducationcert.ObjectStatus.Value = 3;
                // The combo box is refreshed by hand because the status was set in code, and the
                // button is disabled to match what RefreshData gives for status 3.
                SetDirty();
                ObjectStatusDbcComboBoxTbl.RefreshData();
                MarkToDeleteToolStripButton.Enabled = false;
            }
        }
    }
}


#region Designer generated code

/// <summary>
/// components is never assigned in this class, so only base.Dispose does work here.
/// </summary>
protected override void Dispose(bool disposing)
{
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
}

/// <summary>
/// Only the institution and specialty link boxes are wired to raldaViaLinkBox_OnEdited, and their
/// Name values must match the dictionary keys.
/// </summary>
private void InitializeComponent()
{
        this.institutionIdLabel = new System.Windows.Forms.Label();
        this.certSerialLabel = new System.Windows.Forms.Label();
        this.certNumberLabel = new System.Windows.Forms.Label();
        this.examDateLabel = new System.Windows.Forms.Label();
        this.passDateLabel = new System.Windows.Forms.Label();
        this.specIdLabel = new System.Windows.Forms.Label();
        this.FrmrPersonLabel = new System.Windows.Forms.Label();
        this.institutionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
        this.certSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.certNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.examDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
        this.passDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
        this.specIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
        this.FrmrPersonRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.modifyDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
        this.createDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
        this.createDateLabel = new System.Windows.Forms.Label();
        this.modifyDateLabel = new System.Windows.Forms.Label();
        this.ObjectStatusLabel = new System.Windows.Forms.Label();
        this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.institutionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
        this.specvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
        this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
        this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.label1 = new System.Windows.Forms.Label();
        this.endDateDateBox = new PriteTra.UI.VCLibDateBox();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
        this.groupBox2.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.ActionsToolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // institutionIdLabel
        // 
        this.institutionIdLabel.AutoSize = true;
        this.institutionIdLabel.Location = new System.Drawing.Point(6, 205);
        this.institutionIdLabel.Name = "institutionIdLabel";
        this.institutionIdLabel.Size = new System.Drawing.Size(166, 13);
        this.institutionIdLabel.TabIndex = 0;
        this.institutionIdLabel.Text = "Образовательная организация";
        // 
        // certSerialLabel
        // 
        this.certSerialLabel.AutoSize = true;
        this.certSerialLabel.Location = new System.Drawing.Point(7, 20);
        this.certSerialLabel.Name = "certSerialLabel";
        this.certSerialLabel.Size = new System.Drawing.Size(38, 13);
        this.certSerialLabel.TabIndex = 2;
        this.certSerialLabel.Text = "Серия";
        // 
        // certNumberLabel
        // 
        this.certNumberLabel.AutoSize = true;
        this.certNumberLabel.Location = new System.Drawing.Point(7, 47);
        this.certNumberLabel.Name = "certNumberLabel";
        this.certNumberLabel.Size = new System.Drawing.Size(41, 13);
        this.certNumberLabel.TabIndex = 4;
        this.certNumberLabel.Text = "Номер";
        // 
        // examDateLabel
        // 
        this.examDateLabel.AutoSize = true;
        this.examDateLabel.Location = new System.Drawing.Point(7, 73);
        this.examDateLabel.Name = "examDateLabel";
        this.examDateLabel.Size = new System.Drawing.Size(118, 13);
        this.examDateLabel.TabIndex = 6;
        this.examDateLabel.Text = "Дата сдачи экзамена";
        // 
        // passDateLabel
        // 
        this.passDateLabel.AutoSize = true;
        this.passDateLabel.Location = new System.Drawing.Point(7, 99);
        this.passDateLabel.Name = "passDateLabel";
        this.passDateLabel.Size = new System.Drawing.Size(73, 13);
        this.passDateLabel.TabIndex = 8;
        this.passDateLabel.Text = "Дата выдачи";
        // 
        // specIdLabel
        // 
        this.specIdLabel.AutoSize = true;
        this.specIdLabel.Location = new System.Drawing.Point(6, 235);
        this.specIdLabel.Name = "specIdLabel";
        this.specIdLabel.Size = new System.Drawing.Size(85, 13);
        this.specIdLabel.TabIndex = 10;
        this.specIdLabel.Text = "Специальность";
        // 
        // FrmrPersonLabel
        // 
        this.FrmrPersonLabel.AutoSize = true;
        this.FrmrPersonLabel.Location = new System.Drawing.Point(6, 8);
        this.FrmrPersonLabel.Name = "FrmrPersonLabel";
        this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
        this.FrmrPersonLabel.TabIndex = 18;
        this.FrmrPersonLabel.Text = "Медицинский работник";
        // 
        // institutionIdAKUZNumBox
        // 
        this.institutionIdAKUZNumBox.Editing = false;
        this.institutionIdAKUZNumBox.ForceReadOnly = true;
        this.institutionIdAKUZNumBox.Location = new System.Drawing.Point(188, 205);
        this.institutionIdAKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.institutionIdAKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.institutionIdAKUZNumBox.Name = "institutionIdAKUZNumBox";
        this.institutionIdAKUZNumBox.Size = new System.Drawing.Size(88, 20);
        this.institutionIdAKUZNumBox.TabIndex = 1;
        // 
        // certSerialDbcTextBox
        // 
        this.certSerialDbcTextBox.Location = new System.Drawing.Point(185, 17);
        this.certSerialDbcTextBox.Name = "certSerialDbcTextBox";
        this.certSerialDbcTextBox.Size = new System.Drawing.Size(177, 20);
        this.certSerialDbcTextBox.TabIndex = 0;
        // 
        // certNumberDbcTextBox
        // 
        this.certNumberDbcTextBox.Location = new System.Drawing.Point(185, 43);
        this.certNumberDbcTextBox.Name = "certNumberDbcTextBox";
        this.certNumberDbcTextBox.Size = new System.Drawing.Size(177, 20);
        this.certNumberDbcTextBox.TabIndex = 1;
        // 
        // examDateRaldaViaDateBox
        // 
        this.examDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.examDateRaldaViaDateBox.EditTextInShortDateFromat = true;
        this.examDateRaldaViaDateBox.Location = new System.Drawing.Point(185, 69);
        this.examDateRaldaViaDateBox.Name = "examDateRaldaViaDateBox";
        this.examDateRaldaViaDateBox.Size = new System.Drawing.Size(123, 20);
        this.examDateRaldaViaDateBox.TabIndex = 2;
        // 
        // passDateRaldaViaDateBox
        // 
        this.passDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.passDateRaldaViaDateBox.EditTextInShortDateFromat = true;
        this.passDateRaldaViaDateBox.Location = new System.Drawing.Point(185, 95);
        this.passDateRaldaViaDateBox.Name = "passDateRaldaViaDateBox";
        this.passDateRaldaViaDateBox.Size = new System.Drawing.Size(123, 20);
        this.passDateRaldaViaDateBox.TabIndex = 3;
        // 
        // specIdAKUZNumBox
        // 
        this.specIdAKUZNumBox.Editing = false;
        this.specIdAKUZNumBox.ForceReadOnly = true;
        this.specIdAKUZNumBox.Location = new System.Drawing.Point(188, 231);
        this.specIdAKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.specIdAKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.specIdAKUZNumBox.Name = "specIdAKUZNumBox";
        this.specIdAKUZNumBox.Size = new System.Drawing.Size(88, 20);
        this.specIdAKUZNumBox.TabIndex = 3;
        // 
        // FrmrPersonRaldaViaLinkBox
        // 
        this.FrmrPersonRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.FrmrPersonRaldaViaLinkBox.EnteredText = "";
        this.FrmrPersonRaldaViaLinkBox.ForceReadOnly = true;
        this.FrmrPersonRaldaViaLinkBox.Location = new System.Drawing.Point(153, 7);
        this.FrmrPersonRaldaViaLinkBox.Name = "FrmrPersonRaldaViaLinkBox";
        this.FrmrPersonRaldaViaLinkBox.Size = new System.Drawing.Size(224, 20);
        this.FrmrPersonRaldaViaLinkBox.TabIndex = 0;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.modifyDateRaldaViaDateBox);
        this.groupBox2.Controls.Add(this.createDateRaldaViaDateBox);
        this.groupBox2.Controls.Add(this.createDateLabel);
        this.groupBox2.Controls.Add(this.modifyDateLabel);
        this.groupBox2.Location = new System.Drawing.Point(401, 37);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(230, 71);
        this.groupBox2.TabIndex = 7;
        this.groupBox2.TabStop = false;
        // 
        // modifyDateRaldaViaDateBox
        // 
        this.modifyDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.modifyDateRaldaViaDateBox.EditTextInShortDateFromat = true;
        this.modifyDateRaldaViaDateBox.ForceReadOnly = true;
        this.modifyDateRaldaViaDateBox.Location = new System.Drawing.Point(106, 42);
        this.modifyDateRaldaViaDateBox.Name = "modifyDateRaldaViaDateBox";
        this.modifyDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
        this.modifyDateRaldaViaDateBox.TabIndex = 1;
        // 
        // createDateRaldaViaDateBox
        // 
        this.createDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.createDateRaldaViaDateBox.EditTextInShortDateFromat = true;
        this.createDateRaldaViaDateBox.ForceReadOnly = true;
        this.createDateRaldaViaDateBox.Location = new System.Drawing.Point(106, 17);
        this.createDateRaldaViaDateBox.Name = "createDateRaldaViaDateBox";
        this.createDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
        this.createDateRaldaViaDateBox.TabIndex = 0;
        // 
        // createDateLabel
        // 
        this.createDateLabel.AutoSize = true;
        this.createDateLabel.Location = new System.Drawing.Point(5, 20);
        this.createDateLabel.Name = "createDateLabel";
        this.createDateLabel.Size = new System.Drawing.Size(89, 13);
        this.createDateLabel.TabIndex = 40;
        this.createDateLabel.Text = "Запись создана";
        // 
        // modifyDateLabel
        // 
        this.modifyDateLabel.AutoSize = true;
        this.modifyDateLabel.Location = new System.Drawing.Point(5, 42);
        this.modifyDateLabel.Name = "modifyDateLabel";
        this.modifyDateLabel.Size = new System.Drawing.Size(97, 13);
        this.modifyDateLabel.TabIndex = 42;
        this.modifyDateLabel.Text = "Запись изменена";
        // 
        // ObjectStatusLabel
        // 
        this.ObjectStatusLabel.AutoSize = true;
        this.ObjectStatusLabel.Location = new System.Drawing.Point(406, 8);
        this.ObjectStatusLabel.Name = "ObjectStatusLabel";
        this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
        this.ObjectStatusLabel.TabIndex = 22;
        this.ObjectStatusLabel.Text = "Статус";
        // 
        // ObjectStatusDbcComboBoxTbl
        // 
        this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
        this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
        this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
        this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(453, 7);
        this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
        this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
        this.ObjectStatusDbcComboBoxTbl.TabIndex = 5;
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.certNumberDbcTextBox);
        this.groupBox1.Controls.Add(this.certNumberLabel);
        this.groupBox1.Controls.Add(this.certSerialLabel);
        this.groupBox1.Controls.Add(this.certSerialDbcTextBox);
        this.groupBox1.Controls.Add(this.examDateRaldaViaDateBox);
        this.groupBox1.Controls.Add(this.endDateDateBox);
        this.groupBox1.Controls.Add(this.passDateRaldaViaDateBox);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.examDateLabel);
        this.groupBox1.Controls.Add(this.passDateLabel);
        this.groupBox1.Location = new System.Drawing.Point(9, 37);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(386, 152);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Сертификат";
        // 
        // institutionvcLibLinkBox
        // 
        this.institutionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.institutionvcLibLinkBox.EnteredText = "";
        this.institutionvcLibLinkBox.Location = new System.Drawing.Point(282, 205);
        this.institutionvcLibLinkBox.Name = "institutionvcLibLinkBox";
        this.institutionvcLibLinkBox.Size = new System.Drawing.Size(345, 20);
        this.institutionvcLibLinkBox.TabIndex = 2;
        this.institutionvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
        // 
        // specvcLibLinkBox
        // 
        this.specvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.specvcLibLinkBox.EnteredText = "";
        this.specvcLibLinkBox.Location = new System.Drawing.Point(282, 231);
        this.specvcLibLinkBox.Name = "specvcLibLinkBox";
        this.specvcLibLinkBox.Size = new System.Drawing.Size(345, 20);
        this.specvcLibLinkBox.TabIndex = 4;
        this.specvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
        // 
        // ActionsToolStrip
        // 
        this.ActionsToolStrip.AutoSize = false;
        this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
        this.ActionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MarkToDeleteToolStripButton});
        this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        this.ActionsToolStrip.Location = new System.Drawing.Point(589, 7);
        this.ActionsToolStrip.Name = "ActionsToolStrip";
        this.ActionsToolStrip.Size = new System.Drawing.Size(38, 25);
        this.ActionsToolStrip.TabIndex = 6;
        this.ActionsToolStrip.Text = "Действия с  объектом";
        this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ActionsToolStrip_ItemClicked);
        // 
        // MarkToDeleteToolStripButton
        // 
        this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
        this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
        this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
        this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(7, 125);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(175, 13);
        this.label1.TabIndex = 8;
        this.label1.Text = "Дата окончания срока действия ";
        // 
        // endDateDateBox
        // 
        this.endDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.endDateDateBox.EditTextInShortDateFromat = true;
        this.endDateDateBox.Location = new System.Drawing.Point(185, 121);
        this.endDateDateBox.Name = "endDateDateBox";
        this.endDateDateBox.Size = new System.Drawing.Size(123, 20);
        this.endDateDateBox.TabIndex = 4;
        // 
        // FrmrpersoneducationcertForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ActionsToolStrip);
        this.Controls.Add(this.institutionvcLibLinkBox);
        this.Controls.Add(this.specvcLibLinkBox);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.ObjectStatusLabel);
        this.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
        this.Controls.Add(this.institutionIdAKUZNumBox);
        this.Controls.Add(this.specIdAKUZNumBox);
        this.Controls.Add(this.FrmrPersonRaldaViaLinkBox);
        this.Controls.Add(this.institutionIdLabel);
        this.Controls.Add(this.specIdLabel);
        this.Controls.Add(this.FrmrPersonLabel);
        this.FetchMode = PriteTra.UI.FetchMode.Default;
        this.MinimumSize = new System.Drawing.Size(634, 265);
        this.Name = "FrmrpersoneducationcertForm";
        this.Size = new System.Drawing.Size(634, 265);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ActionsToolStrip.ResumeLayout(false);
        this.ActionsToolStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

}

#endregion

	private System.Windows.Forms.GroupBox groupBox2;
	private PriteTra.UI.VCLibDateBox modifyDateRaldaViaDateBox;
	private PriteTra.UI.VCLibDateBox createDateRaldaViaDateBox;
	private System.Windows.Forms.Label createDateLabel;
	private System.Windows.Forms.Label modifyDateLabel;
	private System.Windows.Forms.Label ObjectStatusLabel;
	private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
	private System.Windows.Forms.GroupBox groupBox1;
	private PriteTra.UI.VCLibLinkBox institutionvcLibLinkBox;
	private PriteTra.UI.VCLibLinkBox specvcLibLinkBox;
    private System.Windows.Forms.ToolStrip ActionsToolStrip;
    private System.Windows.Forms.ToolStripButton MarkToDeleteToolStripButton;
	/// <summary>
	/// Bound to siaendDate in CustomInitControls and labelled by label1 inside groupBox1.
	/// </summary>
	private PriteTra.UI.VCLibDateBox endDateDateBox;
	private System.Windows.Forms.Label label1;
}
}
