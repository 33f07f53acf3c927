/*
 * Edits a CDA_SECTION_EXAMINFO_DOCVISIT object in a fixed-size WinForms panel. CustomInitControls
 * binds two link boxes and a text box to attributes of the object. Four optional sub-objects
 * (neurology, cardiology, oncology, obstetrics) each get an Add button and a Delete button, and
 * all eight buttons are handled by OnObjectEdition. That handler picks the action and the
 * sub-object from the button's Name. Adding works on a clone and is merged back only if the nested
 * form returns data. Deleting clears the property on the live object after confirmation, and every
 * completed edit ends in RefreshData to update the Add captions.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using Collections = PriteTra.Common.Collections;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
  public class CdaSectionExaminfoDocvisitForm: AKUZDataForm
  {

    #region ComponentDesigner defined
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Bound in CustomInitControls to the sipEhrRusC42010 step; the other link box and the text box
    /// are bound the same way.
    /// </summary>
    private PriteTra.UI.VCLibLinkBox EhrRusC42010VcLibLinkBox;
    private System.Windows.Forms.Label label2;
    private PriteTra.UI.DbcTextBox ExamDatasDbcTextBox;
    private PriteTra.UI.VCLibLinkBox EhrRus56K0JEA0JCVcLibLinkBox;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// The Delete buttons show only an image; the Add buttons carry the caption that
    /// SetAddButtonText changes.
    /// </summary>
    private PriteTra.UI.GlassButton DeleteNeurology;
    private PriteTra.UI.GlassButton AddNeurology;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private PriteTra.UI.GlassButton AddCardiology;
    private PriteTra.UI.GlassButton DeleteCardiology;
    private System.Windows.Forms.Label label6;
    private PriteTra.UI.GlassButton AddOnko;
    private PriteTra.UI.GlassButton DeleteOnko;
    private System.Windows.Forms.Label label7;
    private PriteTra.UI.GlassButton AddObstetrics;
    private PriteTra.UI.GlassButton DeleteObstetrics;


    #endregion

#region Properties
    /// <summary>
    /// Recasts the base DataObjectAtPath on every access, so it always reflects the object
    /// currently bound. A bound object of another type throws InvalidCastException here.
    /// </summary>
    private CDA_SECTION_EXAMINFO_DOCVISIT CdaSectionExaminfoDocvisit
    {
      get
      {
        return (CDA_SECTION_EXAMINFO_DOCVISIT)DataObjectAtPath;
      }
    }
#endregion

#region Constructors

    public CdaSectionExaminfoDocvisitForm()
    {
      InitializeComponent();
    }
#endregion

#region Other methods

    /// <summary>
    /// Only the three data controls are bound to attribute steps and connected. The buttons are not
    /// bound and act through OnObjectEdition instead.
    /// </summary>
    protected override void CustomInitControls()
    {
      this.EhrRusC42010VcLibLinkBox.SetDataPath((Step)CDA_SECTION_EXAMINFO_DOCVISIT.sipEhrRusC42010);
      this.Connect(EhrRusC42010VcLibLinkBox);
      this.ExamDatasDbcTextBox.SetDataPath((Step)CDA_SECTION_EXAMINFO_DOCVISIT.siaExamDatas);
      this.Connect(ExamDatasDbcTextBox);
      this.EhrRus56K0JEA0JCVcLibLinkBox.SetDataPath((Step)CDA_SECTION_EXAMINFO_DOCVISIT.sipEhrRus56K0JEA0JC);
      this.Connect(EhrRus56K0JEA0JCVcLibLinkBox);
    }

    /// <summary>
    /// Обновляет данные в контролах формы.
    /// </summary>
    public override void RefreshData()
    {
      // The base refresh runs first, so the captions are computed from the freshly loaded object.
      base.RefreshData();
      SetAddButtonText();
    }

    /// <summary>
    /// Returns true at the first non-key, non-calculated attribute that holds data, and false if
    /// none does. For example, an object whose only set fields are a bool and a text of spaces
    /// returns false.
    /// </summary>
    private bool IsAnyFieldNotNull(BaseObject bo)
    {
      foreach (IAttributeDescription attrdesc in bo.Description.Attributes.Values)
      {
        if (!attrdesc.IsPrimaryKey && !attrdesc.IsCalculating)
        {
          if (attrdesc.IsValue)
          {
            IValueAttributeDescription valattrdesc = attrdesc as IValueAttributeDescription;
            // Bool attributes are skipped, so a bool alone never makes the object count as filled.
            if (valattrdesc == null || valattrdesc.IsBool)
              continue;
            StepString valname = new StepString(attrdesc.Name);
            object val = bo.GetAttribute(valname);
            // Text that is empty after trimming counts as unset.
            if (val == null || string.IsNullOrEmpty(val.ToString().Trim()))
              continue;
            return true;
          }
          else if (attrdesc.IsParent)
          {
            // A parent link to a CDA_SECTION_LANAM_DOCVISIT is not counted as data. Other parent
            // links fall through to the reference check below.
            if (((attrdesc as IReferenceAttributeDescription).RelatedObjectDescription.Name == "AKUZ.CDA_SECTION_LANAM_DOCVISIT"))
              continue;
          }
          StepString vcname = new StepString(attrdesc.Name);
          object rtval = bo.GetAttribute(vcname);
          if (attrdesc.IsChild)
          {
            Collections.ChildList childs = rtval as Collections.ChildList;
            // A child collection counts only when it has at least one element.
            if (childs.Count <= 0)
              continue;
            return true;
          }
          else
          {
            // Any other reference attribute counts as soon as it is non-null.
            if (rtval != null)
              return true;
          }
        }
      }

      return false;
    }

    private void SetAddButtonText()
    {
      // Shows "Открыть" when the sub-object exists and "Добавить" when it does not.
      this.AddNeurology.Text = (CdaSectionExaminfoDocvisit.CdaExaminfoDocvisitNeurology != null) ? "Открыть" : "Добавить";
      this.AddCardiology.Text = (CdaSectionExaminfoDocvisit.CdaExaminfoDocvisitCardiology != null) ? "Открыть" : "Добавить";
      this.AddOnko.Text = (CdaSectionExaminfoDocvisit.CdaExaminfoDocvisitOnko != null) ? "Открыть" : "Добавить";
      this.AddObstetrics.Text = (CdaSectionExaminfoDocvisit.CdaExaminfoDocvisitObstetrics != null) ? "Открыть" : "Добавить";
    }

    /// <summary>
    /// Обработчик событий изменения содержимого объекта
    /// </summary>
    /// <param name="sender">Объект, который инициировал событие.</param>
    /// <param name="e">Аргументы события.</param>
    protected void OnObjectEdition(object sender, EventArgs e)
    {
      // Clicks from anything other than a GlassButton are ignored.
      GlassButton btn = sender as GlassButton;
      if (btn != null)
      {
        // Edits go to a clone, so a cancelled or empty nested form leaves the live object
        // untouched.
        CDA_SECTION_EXAMINFO_DOCVISIT cloneobj = CdaSectionExaminfoDocvisit.Clone() as CDA_SECTION_EXAMINFO_DOCVISIT;
        // The sub-object is chosen by the button name's suffix: "AddCardiology".Substring(3) gives
        // "Cardiology". Renaming a button away from this Add/Delete + suffix scheme stops it from
        // matching any case.
        if (btn.Name.Contains("Add"))
        {
          string methodname = btn.Name.Substring(3);
          switch (methodname)
          {
            case "Neurology":
              CDA_EXAMINFO_DOCVISIT_NEUROLOGY neourology = cloneobj.CdaExaminfoDocvisitNeurology;
              if (neourology == null)
              {
                // A missing sub-object is created in the clone's apartment and attached to the
                // clone before the nested form opens.
                neourology = CDA_EXAMINFO_DOCVISIT_NEUROLOGY.GetInstance(true, cloneobj.Apartment);
                cloneobj.CdaExaminfoDocvisitNeurology = neourology;
              }
              // A null result or a sub-object with no filled field returns early. That skips both
              // the merge and RefreshData, so an empty new sub-object is never kept.
              neourology = OpenFormProcess.Run(neourology, true, null, this, null) as CDA_EXAMINFO_DOCVISIT_NEUROLOGY;
              if (neourology == null || !IsAnyFieldNotNull(neourology))
                return;
              break;
            case "Cardiology":
              CDA_EXAMINFO_DOCVISIT_CARDIOLOGY cardiology = cloneobj.CdaExaminfoDocvisitCardiology;
              if (cardiology == null)
              {
                cardiology = CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.GetInstance(true, cloneobj.Apartment);
                cloneobj.CdaExaminfoDocvisitCardiology = cardiology;
              }
              cardiology = OpenFormProcess.Run(cardiology, true, null, this, null) as CDA_EXAMINFO_DOCVISIT_CARDIOLOGY;
              if (cardiology == null || !IsAnyFieldNotNull(cardiology))
                return;
              break;
            case "Onko":
              CDA_EXAMINFO_DOCVISIT_ONKO onko = cloneobj.CdaExaminfoDocvisitOnko;
              if (onko == null)
              {
                onko = CDA_EXAMINFO_DOCVISIT_ONKO.GetInstance(true, cloneobj.Apartment);
                cloneobj.CdaExaminfoDocvisitOnko = onko;
              }
              onko = OpenFormProcess.Run(onko, true, null, this, null) as CDA_EXAMINFO_DOCVISIT_ONKO;
              if (onko == null || !IsAnyFieldNotNull(onko))
                return;
              break;
            case "Obstetrics":
              CDA_EXAMINFO_DOCVISIT_OBSTETRICS obstetrics = cloneobj.CdaExaminfoDocvisitObstetrics;
              if (obstetrics == null)
              {
                obstetrics = CDA_EXAMINFO_DOCVISIT_OBSTETRICS.GetInstance(true, cloneobj.Apartment);
                cloneobj.CdaExaminfoDocvisitObstetrics = obstetrics;
              }
              obstetrics = OpenFormProcess.Run(obstetrics, true, null, this, null) as CDA_EXAMINFO_DOCVISIT_OBSTETRICS;
              if (obstetrics == null || !IsAnyFieldNotNull(obstetrics))
                return;
              break;
          }
          // Overwrite mode copies the clone's state, including the new or edited sub-object, onto
          // the live object.
          if (cloneobj != null)
            CdaSectionExaminfoDocvisit.MergeFrom(cloneobj, MergeOverwriteMode.Overwrite, null);
        }
        else
        {
          // Any button whose name lacks "Add" is treated as Delete, and the first 6 characters are
          // stripped: "DeleteOnko" gives "Onko".
          string methodname = btn.Name.Substring(6);
          switch (methodname)
          {
            case "Neurology":
              CDA_EXAMINFO_DOCVISIT_NEUROLOGY neourology = cloneobj.CdaExaminfoDocvisitNeurology;
              // Existence is read from the clone, but the property is cleared on the live object,
              // so no merge is needed on this path.
              if (neourology != null)
              {
                // The prompt names the sub-object by its description. Only OK clears the property;
                // Cancel changes nothing.
                if (MessageBox.Show("Удалить " + neourology.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                  CdaSectionExaminfoDocvisit.CdaExaminfoDocvisitNeurology = null;
              }
              break;
            case "Cardiology":
              CDA_EXAMINFO_DOCVISIT_CARDIOLOGY cardiology = cloneobj.CdaExaminfoDocvisitCardiology;
              if (cardiology != null)
              {
                if (MessageBox.Show("Удалить " + cardiology.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                  CdaSectionExaminfoDocvisit.CdaExaminfoDocvisitCardiology = null;
              }
              break;
            case "Onko":
              CDA_EXAMINFO_DOCVISIT_ONKO onko = cloneobj.CdaExaminfoDocvisitOnko;
              if (onko != null)
              {
                if (MessageBox.Show("Удалить " + onko.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                  CdaSectionExaminfoDocvisit.CdaExaminfoDocvisitOnko = null;
              }
              break;
            case "Obstetrics":
              CDA_EXAMINFO_DOCVISIT_OBSTETRICS obstetrics = cloneobj.CdaExaminfoDocvisitObstetrics;
              if (obstetrics != null)
              {
                if (MessageBox.Show("Удалить " + obstetrics.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                  CdaSectionExaminfoDocvisit.CdaExaminfoDocvisitObstetrics = null;
              }
              break;
          }
        }
        // Reached after every delete and after every successful add, so the Add captions match the
        // object's current state.
        this.RefreshData();
      }
    }
#endregion

    /// <summary>
    /// Очищает используемые ресурсы.
    /// </summary>
    /// <param name="disposing">Значение <c>true</c>, если управляемый ресурс должен быть удален; иначе <c>false</c>.</param>
    /// <filterpriority>2</filterpriority>
    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only on an explicit dispose, not from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The base form's own resources are released after this form's components.
      base.Dispose(disposing);
    }

    #region ComponentDesigner generated
    /// <summary>
    /// Метод необходим для поддержки конструктора; не изменяйте
    /// содержимое данного метода при помощи редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.EhrRusC42010VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label2 = new System.Windows.Forms.Label();
      this.ExamDatasDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EhrRus56K0JEA0JCVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label3 = new System.Windows.Forms.Label();
      this.DeleteNeurology = new PriteTra.UI.GlassButton();
      this.AddNeurology = new PriteTra.UI.GlassButton();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.AddCardiology = new PriteTra.UI.GlassButton();
      this.DeleteCardiology = new PriteTra.UI.GlassButton();
      this.label6 = new System.Windows.Forms.Label();
      this.AddOnko = new PriteTra.UI.GlassButton();
      this.DeleteOnko = new PriteTra.UI.GlassButton();
      this.label7 = new System.Windows.Forms.Label();
      this.AddObstetrics = new PriteTra.UI.GlassButton();
      this.DeleteObstetrics = new PriteTra.UI.GlassButton();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(0, 3);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(151, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Общее состояние пациента:";
      // 
      // EhrRusC42010VcLibLinkBox
      // 
      this.EhrRusC42010VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusC42010VcLibLinkBox.EnteredText = "";
      this.EhrRusC42010VcLibLinkBox.Location = new System.Drawing.Point(3, 22);
      this.EhrRusC42010VcLibLinkBox.Name = "EhrRusC42010VcLibLinkBox";
      this.EhrRusC42010VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
      this.EhrRusC42010VcLibLinkBox.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(0, 45);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(97, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Данные осмотра:";
      // 
      // ExamDatasDbcTextBox
      // 
      this.ExamDatasDbcTextBox.Location = new System.Drawing.Point(3, 64);
      this.ExamDatasDbcTextBox.Multiline = true;
      this.ExamDatasDbcTextBox.Name = "ExamDatasDbcTextBox";
      this.ExamDatasDbcTextBox.Size = new System.Drawing.Size(536, 133);
      this.ExamDatasDbcTextBox.TabIndex = 3;
      this.ExamDatasDbcTextBox.Text = " ";
      // 
      // EhrRus56K0JEA0JCVcLibLinkBox
      // 
      this.EhrRus56K0JEA0JCVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRus56K0JEA0JCVcLibLinkBox.EnteredText = "";
      this.EhrRus56K0JEA0JCVcLibLinkBox.Location = new System.Drawing.Point(3, 219);
      this.EhrRus56K0JEA0JCVcLibLinkBox.Name = "EhrRus56K0JEA0JCVcLibLinkBox";
      this.EhrRus56K0JEA0JCVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
      this.EhrRus56K0JEA0JCVcLibLinkBox.TabIndex = 5;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(0, 200);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(99, 13);
      this.label3.TabIndex = 4;
      this.label3.Text = "Оценка сознания:";
      // 
      // DeleteNeurology
      // 
      this.DeleteNeurology.BackColor = System.Drawing.Color.White;
      this.DeleteNeurology.CornerRadius = 1;
      this.DeleteNeurology.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.DeleteNeurology.Location = new System.Drawing.Point(509, 257);
      this.DeleteNeurology.Name = "DeleteNeurology";
      this.DeleteNeurology.Size = new System.Drawing.Size(30, 23);
      this.DeleteNeurology.TabIndex = 8;
      this.DeleteNeurology.Click += new System.EventHandler(this.OnObjectEdition);
      // 
      // AddNeurology
      // 
      this.AddNeurology.BackColor = System.Drawing.Color.White;
      this.AddNeurology.CornerRadius = 1;
      this.AddNeurology.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.AddNeurology.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.AddNeurology.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.AddNeurology.Location = new System.Drawing.Point(428, 257);
      this.AddNeurology.Name = "AddNeurology";
      this.AddNeurology.Size = new System.Drawing.Size(75, 23);
      this.AddNeurology.TabIndex = 7;
      this.AddNeurology.Tag = "";
      this.AddNeurology.Text = "Добавить";
      this.AddNeurology.Click += new System.EventHandler(this.OnObjectEdition);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Location = new System.Drawing.Point(3, 262);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(271, 13);
      this.label4.TabIndex = 6;
      this.label4.Text = "ДАННЫЕ ОСМОТРА ПО ПРОФИЛЮ НЕВРОЛОГИЯ";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Location = new System.Drawing.Point(3, 291);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(280, 13);
      this.label5.TabIndex = 9;
      this.label5.Text = "ДАННЫЕ ОСМОТРА ПО ПРОФИЛЮ КАРДИОЛОГИЯ";
      // 
      // AddCardiology
      // 
      this.AddCardiology.BackColor = System.Drawing.Color.White;
      this.AddCardiology.CornerRadius = 1;
      this.AddCardiology.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.AddCardiology.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.AddCardiology.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.AddCardiology.Location = new System.Drawing.Point(428, 286);
      this.AddCardiology.Name = "AddCardiology";
      this.AddCardiology.Size = new System.Drawing.Size(75, 23);
      this.AddCardiology.TabIndex = 10;
      this.AddCardiology.Tag = "";
      this.AddCardiology.Text = "Добавить";
      this.AddCardiology.Click += new System.EventHandler(this.OnObjectEdition);
      // 
      // DeleteCardiology
      // 
      this.DeleteCardiology.BackColor = System.Drawing.Color.White;
      this.DeleteCardiology.CornerRadius = 1;
      this.DeleteCardiology.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.DeleteCardiology.Location = new System.Drawing.Point(509, 286);
      this.DeleteCardiology.Name = "DeleteCardiology";
      this.DeleteCardiology.Size = new System.Drawing.Size(30, 23);
      this.DeleteCardiology.TabIndex = 11;
      this.DeleteCardiology.Click += new System.EventHandler(this.OnObjectEdition);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Location = new System.Drawing.Point(3, 320);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(265, 13);
      this.label6.TabIndex = 12;
      this.label6.Text = "ДАННЫЕ ОСМОТРА ПО ПРОФИЛЮ ОНКОЛОГИЯ";
      // 
      // AddOnko
      // 
      this.AddOnko.BackColor = System.Drawing.Color.White;
      this.AddOnko.CornerRadius = 1;
      this.AddOnko.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.AddOnko.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.AddOnko.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.AddOnko.Location = new System.Drawing.Point(428, 315);
      this.AddOnko.Name = "AddOnko";
      this.AddOnko.Size = new System.Drawing.Size(75, 23);
      this.AddOnko.TabIndex = 13;
      this.AddOnko.Tag = "";
      this.AddOnko.Text = "Добавить";
      this.AddOnko.Click += new System.EventHandler(this.OnObjectEdition);
      // 
      // DeleteOnko
      // 
      this.DeleteOnko.BackColor = System.Drawing.Color.White;
      this.DeleteOnko.CornerRadius = 1;
      this.DeleteOnko.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.DeleteOnko.Location = new System.Drawing.Point(509, 315);
      this.DeleteOnko.Name = "DeleteOnko";
      this.DeleteOnko.Size = new System.Drawing.Size(30, 23);
      this.DeleteOnko.TabIndex = 14;
      this.DeleteOnko.Click += new System.EventHandler(this.OnObjectEdition);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.BackColor = System.Drawing.Color.Transparent;
      this.label7.Location = new System.Drawing.Point(3, 349);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(366, 13);
      this.label7.TabIndex = 15;
      this.label7.Text = "ДАННЫЕ ОСМОТРА ПО ПРОФИЛЮ АКУШЕРСТВО И ГИНЕКОЛОГИЯ";
      // 
      // AddObstetrics
      // 
      this.AddObstetrics.BackColor = System.Drawing.Color.White;
      this.AddObstetrics.CornerRadius = 1;
      this.AddObstetrics.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.AddObstetrics.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.AddObstetrics.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.AddObstetrics.Location = new System.Drawing.Point(428, 344);
      this.AddObstetrics.Name = "AddObstetrics";
      this.AddObstetrics.Size = new System.Drawing.Size(75, 23);
      this.AddObstetrics.TabIndex = 16;
      this.AddObstetrics.Tag = "";
      this.AddObstetrics.Text = "Добавить";
      this.AddObstetrics.Click += new System.EventHandler(this.OnObjectEdition);
      // 
      // DeleteObstetrics
      // 
      this.DeleteObstetrics.BackColor = System.Drawing.Color.White;
      this.DeleteObstetrics.CornerRadius = 1;
      this.DeleteObstetrics.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.DeleteObstetrics.Location = new System.Drawing.Point(509, 344);
      this.DeleteObstetrics.Name = "DeleteObstetrics";
      this.DeleteObstetrics.Size = new System.Drawing.Size(30, 23);
      this.DeleteObstetrics.TabIndex = 17;
      this.DeleteObstetrics.Click += new System.EventHandler(this.OnObjectEdition);
      // 
      // CdaSectionExaminfoDocvisitForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.DeleteObstetrics);
      this.Controls.Add(this.DeleteOnko);
      this.Controls.Add(this.DeleteCardiology);
      this.Controls.Add(this.DeleteNeurology);
      this.Controls.Add(this.AddObstetrics);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.AddOnko);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.AddCardiology);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.AddNeurology);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.ExamDatasDbcTextBox);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.EhrRus56K0JEA0JCVcLibLinkBox);
      this.Controls.Add(this.EhrRusC42010VcLibLinkBox);
      this.FetchMode = (PriteTra.UI.FetchMode)(0);
      this.MaximumSize = new System.Drawing.Size(542, 373);
      this.MinimumSize = new System.Drawing.Size(542, 373);
      this.Name = "CdaSectionExaminfoDocvisitForm";
      this.Size = new System.Drawing.Size(542, 373);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
