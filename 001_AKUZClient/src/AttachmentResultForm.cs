/*
 * A data-bound panel for one attachment-result record, where the user chooses between attaching
 * and rejecting. CustomInitControls binds the text boxes and the reject-reason combo box to
 * attribute paths of the record; the organization and department names are reached through the
 * linked patient attachment. RefreshData first sets group enabling and button colors from
 * StatusCode. It then fetches the patient attachment's status, and a value of 0 locks the form
 * before the base refresh runs. The Attach and Reject buttons switch StatusCode between 3, 4 and
 * null, then refresh. The two Open buttons open a form on a clone of the linked organization or
 * department.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Helpers;
using AKUZ.Entities;

namespace AKUZ.Client {
  public class AttachmentResultForm : AKUZDataForm {

    private PriteTra.UI.DbcTextBox RegistryURLTextBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.GroupBox DocVisitGroupBox;

    private System.Windows.Forms.Timer EnrichmentChecktimer;
    private DbcTextBox PrecinctNumberTextBox;
    private DbcTextBox RegistryPhoneNumberTextBox;
    private DbcTextBox MedicalPositionNameTextBox;
    private DbcTextBox PatronymicTextBox;
    private System.Windows.Forms.Label label11;
    private DbcTextBox FirstNameTextBox;
    private System.Windows.Forms.Label label10;
    private DbcTextBox FamilyNameTextBox;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.GroupBox DoctorGroupBox;
    private DbcTextBox CommentTextBox;
    private GroupBox groupBox3;
    private System.Windows.Forms.GroupBox MOAndStructureDataGroupBox;
    private Label label3;
    private DbcTextBox MONameTextBox;
    private DbcTextBox StructureMONameTextBox;
    private Button OpenStructureMOInfoButton;
    private Button OpenMOInfoButton;
    private GroupBox RejectReasonGroupBox;
    private DbcComboBoxTbl RejectReasonComboBox;
    private Button AttachButton;
    private Button RejectButton;
    private GroupBox groupBox1;

    /// <summary>
    /// Casts the base form's DataObjectAtPath on every access, so it throws InvalidCastException if
    /// the bound object is not an ATTACHMENT_RESULT.
    /// </summary>
    private AKUZ.Entities.ATTACHMENT_RESULT AttachmentResult => (AKUZ.Entities.ATTACHMENT_RESULT)DataObjectAtPath;

    public AttachmentResultForm() {
      InitializeComponent();
    }

    #region TypifiedForm Members

    #region InitControls

    /// <summary>
    /// Each control gets its path before Connect is called. The organization and department boxes
    /// use three-step paths: record, then patient attachment, then the linked entity's name.
    /// </summary>
    protected override void CustomInitControls() {
      PrecinctNumberTextBox.SetDataPath(AKUZ.Entities.ATTACHMENT_RESULT.siaPrecinctNumber);
      Connect(PrecinctNumberTextBox);
      RegistryPhoneNumberTextBox.SetDataPath(AKUZ.Entities.ATTACHMENT_RESULT.siaRegistryPhoneNumber);
      Connect(RegistryPhoneNumberTextBox);
      RegistryURLTextBox.SetDataPath(AKUZ.Entities.ATTACHMENT_RESULT.siaRegistryURL);
      Connect(RegistryURLTextBox);
      FamilyNameTextBox.SetDataPath(AKUZ.Entities.ATTACHMENT_RESULT.siaDocFamilyName);
      Connect(FamilyNameTextBox);
      FirstNameTextBox.SetDataPath(AKUZ.Entities.ATTACHMENT_RESULT.siaDocFirstName);
      Connect(FirstNameTextBox);
      PatronymicTextBox.SetDataPath(AKUZ.Entities.ATTACHMENT_RESULT.siaDocPatronymic);
      Connect(PatronymicTextBox);
      MedicalPositionNameTextBox.SetDataPath(AKUZ.Entities.ATTACHMENT_RESULT.siaMedicalPositionName);
      Connect(MedicalPositionNameTextBox);
      MONameTextBox.SetDataPath(
        AKUZ.Entities.ATTACHMENT_RESULT.sipPatientAttachment,
        AKUZ.Entities.PATIENT_ATTACHMENT.silChoicedMedicalOrg,
        AKUZ.Entities.MEDICAL_ORG.siaFullName);
      Connect(MONameTextBox);
      StructureMONameTextBox.SetDataPath(
        AKUZ.Entities.ATTACHMENT_RESULT.sipPatientAttachment,
        AKUZ.Entities.PATIENT_ATTACHMENT.silChoicedMedicalOrgDepart,
        AKUZ.Entities.MEDICAL_ORG_DEPART.siaName);
      Connect(StructureMONameTextBox);
      RejectReasonComboBox.SetDataPath(AKUZ.Entities.ATTACHMENT_RESULT.sichRejectResult);
      Connect(RejectReasonComboBox);
      CommentTextBox.SetDataPath(AKUZ.Entities.ATTACHMENT_RESULT.siaComment);
      Connect(CommentTextBox);
    }

    #endregion

    #region RefreshUI

    /// <summary>
    /// ChangeControls runs first so the colors follow the current StatusCode. The read-only lock
    /// from the status check is applied afterwards, and base.RefreshData runs last. Every Attach or
    /// Reject click comes back through here.
    /// </summary>
    public override void RefreshData() {
      ChangeControls();

      if (IsStatusSuccess()) {
        ForceReadOnly = true;
        AttachButton.Enabled = false;
        RejectButton.Enabled = false;
      }

      base.RefreshData();
    }

    /// <summary>
    /// Returns true only when the patient attachment's Status is non-null and equals 0. A null
    /// status returns false and leaves the form editable.
    /// </summary>
    private bool IsStatusSuccess() {
      // The path list is rebuilt on each call and holds only the patient attachment's Status
      // attribute.
      var fetchAttributes = new PathsCollection();
      fetchAttributes.Add(new Path(new ILexem[] {
        AKUZ.Entities.ATTACHMENT_RESULT.sipPatientAttachment,
        AKUZ.Entities.PATIENT_ATTACHMENT.sichStatus }));
      AttachmentResult.FetchAttributes = fetchAttributes;
      AttachmentResult.Fetch(false);
      if (!AttachmentResult.PatientAttachment.Status.IsNull && AttachmentResult.PatientAttachment.Status.Value == 0)
        return true;
      return false;
    }

    #endregion

    #endregion

    /// <summary>
    /// StatusCode 3 enables the organization group, disables the reject-reason group and tints
    /// Attach green. StatusCode 4 does the reverse and tints Reject red. Null enables both groups
    /// and resets both buttons. Any other non-null value matches neither branch, so the controls
    /// keep whatever state they had before.
    /// </summary>
    private void ChangeControls() {


      if (!AttachmentResult.StatusCode.IsNull) {
        if (AttachmentResult.StatusCode.Value == 3) {
          RejectReasonGroupBox.Enabled = false;
          MOAndStructureDataGroupBox.Enabled = true;
          AttachButton.BackColor = Color.FromArgb(192, 255, 192);
          RejectButton.BackColor = SystemColors.ButtonHighlight;
        }
        if (AttachmentResult.StatusCode.Value == 4) {
          MOAndStructureDataGroupBox.Enabled = false;
          RejectReasonGroupBox.Enabled = true;
          RejectButton.BackColor = Color.FromArgb(255, 192, 192);
          AttachButton.BackColor = SystemColors.ButtonHighlight;
        }
      } else {
        MOAndStructureDataGroupBox.Enabled = true;
        RejectReasonGroupBox.Enabled = true;
        AttachButton.BackColor = SystemColors.ButtonHighlight;
        RejectButton.BackColor = SystemColors.ButtonHighlight;
      }
    }

    /// <summary>
    /// Passes a clone of the linked organization rather than the object itself, together with the
    /// path relative to the patient attachment.
    /// </summary>
    private void OpenMOInfoButton_Click(object sender, EventArgs e) {
      OpenFormProcess.Run(
        AttachmentResult.PatientAttachment.ChoicedMedicalOrg.Clone(),
        true,
        Context,
        this,
        new Path(AKUZ.Entities.PATIENT_ATTACHMENT.silChoicedMedicalOrg)
        );
    }

    /// <summary>
    /// Same as the organization button, but for the linked department and its path.
    /// </summary>
    private void OpenStructureMOInfoButton_Click(object sender, EventArgs e) {
      OpenFormProcess.Run(
        AttachmentResult.PatientAttachment.ChoicedMedicalOrgDepart.Clone(),
        true,
        Context,
        this,
        new Path(AKUZ.Entities.PATIENT_ATTACHMENT.silChoicedMedicalOrgDepart)
        );
    }

    /// <summary>
    /// Works as a toggle. If StatusCode is already 3 it is cleared to null; otherwise, including
    /// when it is 4, it becomes 3. For example, null goes to 3 and back to null, and 4 goes to 3.
    /// </summary>
    private void AttachButton_Click(object sender, EventArgs e) {
      if (!AttachmentResult.StatusCode.IsNull && AttachmentResult.StatusCode.Value == 3) {
        AttachmentResult.StatusCode.IsNull = true;
      } else {
        AttachmentResult.StatusCode.Value = 3;
      }
      RefreshData();
    }

    /// <summary>
    /// Mirrors Attach with the value 4. For example, 3 goes to 4, and 4 goes to null.
    /// </summary>
    private void RejectButton_Click(object sender, EventArgs e) {
      if (!AttachmentResult.StatusCode.IsNull && AttachmentResult.StatusCode.Value == 4) {
        AttachmentResult.StatusCode.IsNull = true;
      } else {
        AttachmentResult.StatusCode.Value = 4;
      }
      RefreshData();
    }

    #region Visual Studio
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // EnrichmentChecktimer was created with this container, so disposing components also
      // disposes that timer.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.label3 = new System.Windows.Forms.Label();
      this.RegistryURLTextBox = new PriteTra.UI.DbcTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.DocVisitGroupBox = new System.Windows.Forms.GroupBox();
      this.PrecinctNumberTextBox = new PriteTra.UI.DbcTextBox();
      this.RegistryPhoneNumberTextBox = new PriteTra.UI.DbcTextBox();
      this.MedicalPositionNameTextBox = new PriteTra.UI.DbcTextBox();
      this.PatronymicTextBox = new PriteTra.UI.DbcTextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.FamilyNameTextBox = new PriteTra.UI.DbcTextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.EnrichmentChecktimer = new System.Windows.Forms.Timer(this.components);
      this.DoctorGroupBox = new System.Windows.Forms.GroupBox();
      this.CommentTextBox = new PriteTra.UI.DbcTextBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.MOAndStructureDataGroupBox = new System.Windows.Forms.GroupBox();
      this.OpenStructureMOInfoButton = new System.Windows.Forms.Button();
      this.MONameTextBox = new PriteTra.UI.DbcTextBox();
      this.StructureMONameTextBox = new PriteTra.UI.DbcTextBox();
      this.OpenMOInfoButton = new System.Windows.Forms.Button();
      this.RejectReasonGroupBox = new System.Windows.Forms.GroupBox();
      this.RejectReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
      this.AttachButton = new System.Windows.Forms.Button();
      this.RejectButton = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.DocVisitGroupBox.SuspendLayout();
      this.DoctorGroupBox.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.MOAndStructureDataGroupBox.SuspendLayout();
      this.RejectReasonGroupBox.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(11, 24);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(83, 13);
      this.label3.TabIndex = 0;
      this.label3.Text = "Номер участка";
      // 
      // RegistryURLTextBox
      // 
      this.RegistryURLTextBox.Location = new System.Drawing.Point(100, 47);
      this.RegistryURLTextBox.Name = "RegistryURLTextBox";
      this.RegistryURLTextBox.Size = new System.Drawing.Size(338, 20);
      this.RegistryURLTextBox.TabIndex = 5;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(11, 50);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(56, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Эл. адрес";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(172, 24);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(52, 13);
      this.label7.TabIndex = 2;
      this.label7.Text = "Телефон";
      // 
      // DocVisitGroupBox
      // 
      this.DocVisitGroupBox.Controls.Add(this.label3);
      this.DocVisitGroupBox.Controls.Add(this.PrecinctNumberTextBox);
      this.DocVisitGroupBox.Controls.Add(this.RegistryPhoneNumberTextBox);
      this.DocVisitGroupBox.Controls.Add(this.RegistryURLTextBox);
      this.DocVisitGroupBox.Controls.Add(this.label2);
      this.DocVisitGroupBox.Controls.Add(this.label7);
      this.DocVisitGroupBox.Enabled = false;
      this.DocVisitGroupBox.Location = new System.Drawing.Point(7, 96);
      this.DocVisitGroupBox.MaximumSize = new System.Drawing.Size(670, 495);
      this.DocVisitGroupBox.Name = "DocVisitGroupBox";
      this.DocVisitGroupBox.Size = new System.Drawing.Size(449, 79);
      this.DocVisitGroupBox.TabIndex = 0;
      this.DocVisitGroupBox.TabStop = false;
      this.DocVisitGroupBox.Text = "Данные для записи на прием/вызова врача";
      // 
      // PrecinctNumberTextBox
      // 
      this.PrecinctNumberTextBox.Location = new System.Drawing.Point(100, 21);
      this.PrecinctNumberTextBox.Name = "PrecinctNumberTextBox";
      this.PrecinctNumberTextBox.Size = new System.Drawing.Size(57, 20);
      this.PrecinctNumberTextBox.TabIndex = 1;
      // 
      // RegistryPhoneNumberTextBox
      // 
      this.RegistryPhoneNumberTextBox.Location = new System.Drawing.Point(230, 21);
      this.RegistryPhoneNumberTextBox.Name = "RegistryPhoneNumberTextBox";
      this.RegistryPhoneNumberTextBox.Size = new System.Drawing.Size(208, 20);
      this.RegistryPhoneNumberTextBox.TabIndex = 3;
      // 
      // MedicalPositionNameTextBox
      // 
      this.MedicalPositionNameTextBox.Location = new System.Drawing.Point(100, 97);
      this.MedicalPositionNameTextBox.Name = "MedicalPositionNameTextBox";
      this.MedicalPositionNameTextBox.Size = new System.Drawing.Size(338, 20);
      this.MedicalPositionNameTextBox.TabIndex = 7;
      // 
      // PatronymicTextBox
      // 
      this.PatronymicTextBox.Location = new System.Drawing.Point(100, 71);
      this.PatronymicTextBox.Name = "PatronymicTextBox";
      this.PatronymicTextBox.Size = new System.Drawing.Size(338, 20);
      this.PatronymicTextBox.TabIndex = 5;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(11, 100);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(65, 13);
      this.label11.TabIndex = 6;
      this.label11.Text = "Должность";
      // 
      // FirstNameTextBox
      // 
      this.FirstNameTextBox.Location = new System.Drawing.Point(100, 45);
      this.FirstNameTextBox.Name = "FirstNameTextBox";
      this.FirstNameTextBox.Size = new System.Drawing.Size(338, 20);
      this.FirstNameTextBox.TabIndex = 3;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(11, 74);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(54, 13);
      this.label10.TabIndex = 4;
      this.label10.Text = "Отчество";
      // 
      // FamilyNameTextBox
      // 
      this.FamilyNameTextBox.Location = new System.Drawing.Point(100, 19);
      this.FamilyNameTextBox.Name = "FamilyNameTextBox";
      this.FamilyNameTextBox.Size = new System.Drawing.Size(338, 20);
      this.FamilyNameTextBox.TabIndex = 1;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(11, 48);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(29, 13);
      this.label9.TabIndex = 2;
      this.label9.Text = "Имя";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(11, 22);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(56, 13);
      this.label8.TabIndex = 0;
      this.label8.Text = "Фамилия";
      // 
      // EnrichmentChecktimer
      // 
      this.EnrichmentChecktimer.Interval = 3000;
      // 
      // DoctorGroupBox
      // 
      this.DoctorGroupBox.Controls.Add(this.label8);
      this.DoctorGroupBox.Controls.Add(this.FamilyNameTextBox);
      this.DoctorGroupBox.Controls.Add(this.label11);
      this.DoctorGroupBox.Controls.Add(this.label9);
      this.DoctorGroupBox.Controls.Add(this.label10);
      this.DoctorGroupBox.Controls.Add(this.MedicalPositionNameTextBox);
      this.DoctorGroupBox.Controls.Add(this.PatronymicTextBox);
      this.DoctorGroupBox.Controls.Add(this.FirstNameTextBox);
      this.DoctorGroupBox.Enabled = false;
      this.DoctorGroupBox.Location = new System.Drawing.Point(7, 181);
      this.DoctorGroupBox.MaximumSize = new System.Drawing.Size(670, 495);
      this.DoctorGroupBox.Name = "DoctorGroupBox";
      this.DoctorGroupBox.Size = new System.Drawing.Size(449, 133);
      this.DoctorGroupBox.TabIndex = 1;
      this.DoctorGroupBox.TabStop = false;
      this.DoctorGroupBox.Text = "Участковый врач";
      // 
      // CommentTextBox
      // 
      this.CommentTextBox.Location = new System.Drawing.Point(6, 19);
      this.CommentTextBox.Multiline = true;
      this.CommentTextBox.Name = "CommentTextBox";
      this.CommentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.CommentTextBox.Size = new System.Drawing.Size(432, 84);
      this.CommentTextBox.TabIndex = 3;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.CommentTextBox);
      this.groupBox3.Location = new System.Drawing.Point(7, 399);
      this.groupBox3.MaximumSize = new System.Drawing.Size(670, 495);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(449, 122);
      this.groupBox3.TabIndex = 1;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Комментарий";
      // 
      // MOAndStructureDataGroupBox
      // 
      this.MOAndStructureDataGroupBox.Controls.Add(this.OpenStructureMOInfoButton);
      this.MOAndStructureDataGroupBox.Controls.Add(this.MONameTextBox);
      this.MOAndStructureDataGroupBox.Controls.Add(this.StructureMONameTextBox);
      this.MOAndStructureDataGroupBox.Controls.Add(this.OpenMOInfoButton);
      this.MOAndStructureDataGroupBox.Location = new System.Drawing.Point(7, 3);
      this.MOAndStructureDataGroupBox.MaximumSize = new System.Drawing.Size(670, 495);
      this.MOAndStructureDataGroupBox.Name = "MOAndStructureDataGroupBox";
      this.MOAndStructureDataGroupBox.Size = new System.Drawing.Size(449, 87);
      this.MOAndStructureDataGroupBox.TabIndex = 0;
      this.MOAndStructureDataGroupBox.TabStop = false;
      this.MOAndStructureDataGroupBox.Text = "Данные о МО и структурной подразделении";
      // 
      // OpenStructureMOInfoButton
      // 
      this.OpenStructureMOInfoButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.OpenStructureMOInfoButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.OpenStructureMOInfoButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.OpenStructureMOInfoButton.Location = new System.Drawing.Point(355, 54);
      this.OpenStructureMOInfoButton.Name = "OpenStructureMOInfoButton";
      this.OpenStructureMOInfoButton.Size = new System.Drawing.Size(88, 23);
      this.OpenStructureMOInfoButton.TabIndex = 0;
      this.OpenStructureMOInfoButton.Text = "Открыть";
      this.OpenStructureMOInfoButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
      this.OpenStructureMOInfoButton.UseVisualStyleBackColor = false;
      this.OpenStructureMOInfoButton.Click += new System.EventHandler(this.OpenStructureMOInfoButton_Click);
      // 
      // MONameTextBox
      // 
      this.MONameTextBox.ForceReadOnly = true;
      this.MONameTextBox.Location = new System.Drawing.Point(6, 19);
      this.MONameTextBox.Name = "MONameTextBox";
      this.MONameTextBox.ReadOnly = true;
      this.MONameTextBox.Size = new System.Drawing.Size(343, 20);
      this.MONameTextBox.TabIndex = 5;
      // 
      // StructureMONameTextBox
      // 
      this.StructureMONameTextBox.ForceReadOnly = true;
      this.StructureMONameTextBox.Location = new System.Drawing.Point(6, 54);
      this.StructureMONameTextBox.Name = "StructureMONameTextBox";
      this.StructureMONameTextBox.ReadOnly = true;
      this.StructureMONameTextBox.Size = new System.Drawing.Size(343, 20);
      this.StructureMONameTextBox.TabIndex = 5;
      // 
      // OpenMOInfoButton
      // 
      this.OpenMOInfoButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.OpenMOInfoButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.OpenMOInfoButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.OpenMOInfoButton.Location = new System.Drawing.Point(355, 19);
      this.OpenMOInfoButton.Name = "OpenMOInfoButton";
      this.OpenMOInfoButton.Size = new System.Drawing.Size(88, 23);
      this.OpenMOInfoButton.TabIndex = 0;
      this.OpenMOInfoButton.Text = "Открыть";
      this.OpenMOInfoButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
      this.OpenMOInfoButton.UseVisualStyleBackColor = false;
      this.OpenMOInfoButton.Click += new System.EventHandler(this.OpenMOInfoButton_Click);
      // 
      // RejectReasonGroupBox
      // 
      this.RejectReasonGroupBox.Controls.Add(this.RejectReasonComboBox);
      this.RejectReasonGroupBox.Location = new System.Drawing.Point(7, 320);
      this.RejectReasonGroupBox.MaximumSize = new System.Drawing.Size(670, 495);
      this.RejectReasonGroupBox.Name = "RejectReasonGroupBox";
      this.RejectReasonGroupBox.Size = new System.Drawing.Size(449, 73);
      this.RejectReasonGroupBox.TabIndex = 0;
      this.RejectReasonGroupBox.TabStop = false;
      this.RejectReasonGroupBox.Text = "Причина отказа в прикреплении к МО";
      // 
      // RejectReasonComboBox
      // 
      this.RejectReasonComboBox.ChoiceAttributeMode = true;
      this.RejectReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.RejectReasonComboBox.EnumAutoFillMode = true;
      this.RejectReasonComboBox.FormattingEnabled = true;
      this.RejectReasonComboBox.Location = new System.Drawing.Point(6, 28);
      this.RejectReasonComboBox.Name = "RejectReasonComboBox";
      this.RejectReasonComboBox.Size = new System.Drawing.Size(428, 21);
      this.RejectReasonComboBox.TabIndex = 0;
      // 
      // AttachButton
      // 
      this.AttachButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.AttachButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.AttachButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.AttachButton.Location = new System.Drawing.Point(65, 31);
      this.AttachButton.Name = "AttachButton";
      this.AttachButton.Size = new System.Drawing.Size(124, 38);
      this.AttachButton.TabIndex = 0;
      this.AttachButton.Text = "Прикрепить";
      this.AttachButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
      this.AttachButton.UseVisualStyleBackColor = false;
      this.AttachButton.Click += new System.EventHandler(this.AttachButton_Click);
      // 
      // RejectButton
      // 
      this.RejectButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.RejectButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.RejectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.RejectButton.Location = new System.Drawing.Point(249, 31);
      this.RejectButton.Name = "RejectButton";
      this.RejectButton.Size = new System.Drawing.Size(124, 38);
      this.RejectButton.TabIndex = 2;
      this.RejectButton.Text = "Отказать";
      this.RejectButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
      this.RejectButton.UseVisualStyleBackColor = false;
      this.RejectButton.Click += new System.EventHandler(this.RejectButton_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.AttachButton);
      this.groupBox1.Controls.Add(this.RejectButton);
      this.groupBox1.Location = new System.Drawing.Point(7, 527);
      this.groupBox1.MaximumSize = new System.Drawing.Size(670, 495);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(449, 95);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Действия";
      // 
      // AttachmentResultForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.RejectReasonGroupBox);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.DoctorGroupBox);
      this.Controls.Add(this.MOAndStructureDataGroupBox);
      this.Controls.Add(this.DocVisitGroupBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(459, 636);
      this.MinimumSize = new System.Drawing.Size(459, 636);
      this.Name = "AttachmentResultForm";
      this.Size = new System.Drawing.Size(459, 636);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.DocVisitGroupBox.ResumeLayout(false);
      this.DocVisitGroupBox.PerformLayout();
      this.DoctorGroupBox.ResumeLayout(false);
      this.DoctorGroupBox.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.MOAndStructureDataGroupBox.ResumeLayout(false);
      this.MOAndStructureDataGroupBox.PerformLayout();
      this.RejectReasonGroupBox.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

  }
}
