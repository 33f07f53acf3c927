/*
 * Dialog for choosing a regimen and a feeding table and entering a comment, optionally pre-filled
 * from an XML recipe string. The constructor points each link box at its entity, then, if a recipe
 * is given, deserializes it into a HospitalRegimenObjectSerialise. It fetches the regimen through
 * GetEhrProcess.GetEhr and the table through a one-row query by ID, then fills the controls. Any
 * failure is reported through ExceptionHandler and the fields are left empty. Ok clears
 * DiscardData only when both links are chosen. Callers read the public controls once the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common.DocumentStruncture;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using EHR.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using VCLib.Exceptions;
using VCLib.Common;


namespace AKUZ.Client
{
  public class RegimenStandartForm : BaseForm
  {

    /// <summary>
    /// A null or empty recipe skips pre-filling, so the form opens blank.
    /// </summary>
    public RegimenStandartForm(string recipe)
    {
      InitializeComponent();

      RegimenLinkBox.Entity = "EHR.EHR_RUS_99JSKIULHD";
      RegimenLinkBox.FetchAttributes = new PathsCollection { new PriteTra.Expression.Path(BaseObject.SSDisplayName) };

      TableLinkBox.Entity = "AKUZ.TABLE_OF_FEED";
      TableLinkBox.FetchAttributes = new PathsCollection { new PriteTra.Expression.Path(BaseObject.SSDisplayName) };

      if (!string.IsNullOrEmpty(recipe))
      {
        try
        {
          var serializer = new XmlSerializer(typeof(HospitalRegimenObjectSerialise));
          // DTD processing is prohibited and no resolver is set, so the recipe cannot make the
          // reader load external documents.
          using (var textReader = new StringReader(recipe))
          using (var xmlReader = XmlReader.Create(textReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
          {
            var obj = (HospitalRegimenObjectSerialise)serializer.Deserialize(xmlReader);

            // A null result, or an object that is not an EHR_RUS_99JSKIULHD, counts as not found.
            var regimen = GetEhrProcess.GetEhr("AKUZ.PATIENT_REGIMEN", "EhrRus99JSKIULHD", obj.RegimenID, null) as EHR_RUS_99JSKIULHD;

            if (regimen == null)
            {
              throw new Exception("Объект не найден в базе данных");
            }

            TABLE_OF_FEED table = null;

            // The filter is a single equality on the table ID. Only the name and number come back,
            // which is enough for the link box to display the row.
            var condition = new Criteria();
            condition.Add(new Criterion(new PriteTra.Expression.Path(TABLE_OF_FEED.siaTableOfFeedID), new ConstOperand(obj.TableID)));

            var selectQuery = new Query("AKUZ.TABLE_OF_FEED")
            {
              Top = 1,
              Condition = condition,
              ReturnAttributes = new PathsCollection
              {
                new PriteTra.Expression.Path(TABLE_OF_FEED.siaName),
                new PriteTra.Expression.Path(TABLE_OF_FEED.siaNumber)
              }
            };
            var result = selectQuery.Run();
            if (result.Count != 0)
            {
              table = result[0] as TABLE_OF_FEED;
            }

            // Both lookups finish before any control is assigned, so a failure in either one
            // leaves every field empty.
            if (table == null)
            {
              throw new Exception("Объект не найден в базе данных");
            }

            RegimenLinkBox.SelectedObject = regimen;
            RegimenLinkBox.Refresh();
            TableLinkBox.SelectedObject = table;
            TableLinkBox.Refresh();
            CommentTextBox.Text = obj.Comments;
            CommentTextBox.Refresh();
          }

        }
        catch (Exception ex)
        {
          // The error is shown as a warning, and the form still opens with its fields unfilled.
          ExceptionHandler.Catch(new ClientInformationException("Ошибка получения выбранного объекта", "Назначение в шаблоне лечения",
                                                                PriteTra.Common.UI.MessageBoxIcon.Warning, ex, null));
        }
        // Read-only mode is set here only when a recipe was passed; OnLoad sets it again in every
        // case.
        RegimenLinkBox.ForceReadOnly = ForceReadOnly;
        TableLinkBox.ForceReadOnly = ForceReadOnly;
        CommentTextBox.ReadOnly = ForceReadOnly;
      }
    }

    public override string Caption
    {
      get { return "Назначение режима и стола питания"; }
    }

    /// <summary>
    /// Stays true unless Ok passes validation, so closing with Escape or any other path tells the
    /// caller to discard the input.
    /// </summary>
    public bool DiscardData = true;

    protected override void OnLoad(EventArgs e)
    {
      RegimenLinkBox.ForceReadOnly = ForceReadOnly;
      TableLinkBox.ForceReadOnly = ForceReadOnly;
      CommentTextBox.ReadOnly = ForceReadOnly;
      base.OnLoad(e);
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Escape closes without clearing DiscardData; the key is still passed on to the base
      // handler.
      if (keyData == Keys.Escape)
      {
        CloseFormProcess.Run(this, false);
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
      // The comment is optional, but both links must be chosen before the form closes as accepted.
      if (RegimenLinkBox.SelectedObject == null || TableLinkBox.SelectedObject == null)
      {
        MessageBox.Show("Поля Режим и Стол питания являются обязательными", "Назначение режима и стола питания", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
        return;
      }
      DiscardData = false;
      CloseFormProcess.Run(this, false);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      OkButton = new System.Windows.Forms.Button();
      label1 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      RegimenLinkBox = new LinkBox();
      CommentTextBox = new TextBox();
      TableLinkBox = new PriteTra.UI.LinkBox();
      label3 = new System.Windows.Forms.Label();
      SuspendLayout();
      OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      OkButton.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      OkButton.Location = new Point(355, 305);
      OkButton.Name = "OkButton";
      OkButton.Size = new Size(75, 23);
      OkButton.TabIndex = 8;
      OkButton.Text = "Ok";
      OkButton.UseVisualStyleBackColor = true;
      OkButton.Click += new EventHandler(OkButton_Click);
      label1.AutoSize = true;
      label1.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      label1.Location = new Point(5, 7);
      label1.Name = "label1";
      label1.Size = new Size(46, 13);
      label1.TabIndex = 9;
      label1.Text = "Режим:";
      label2.AutoSize = true;
      label2.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      label2.Location = new Point(5, 59);
      label2.Name = "label2";
      label2.Size = new Size(84, 13);
      label2.TabIndex = 9;
      label2.Text = "Комментарии:";
      RegimenLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
      RegimenLinkBox.BorderStyle = BorderStyle.FixedSingle;
      RegimenLinkBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
      RegimenLinkBox.Location = new Point(97, 3);
      RegimenLinkBox.Name = "RegimenLinkBox";
      RegimenLinkBox.Size = new Size(332, 20);
      RegimenLinkBox.TabIndex = 10;
      CommentTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
      CommentTextBox.BorderStyle = BorderStyle.FixedSingle;
      CommentTextBox.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      CommentTextBox.Location = new Point(97, 55);
      CommentTextBox.Multiline = true;
      CommentTextBox.Name = "CommentTextBox";
      CommentTextBox.Size = new Size(332, 244);
      CommentTextBox.TabIndex = 11;
      TableLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      TableLinkBox.BorderStyle = BorderStyle.FixedSingle;
      TableLinkBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
      TableLinkBox.Location = new Point(98, 29);
      TableLinkBox.Name = "TableLinkBox";
      TableLinkBox.Size = new Size(332, 20);
      TableLinkBox.TabIndex = 13;
      label3.AutoSize = true;
      label3.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      label3.Location = new Point(5, 33);
      label3.Name = "label3";
      label3.Size = new Size(35, 13);
      label3.TabIndex = 12;
      label3.Text = "Стол:";
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(TableLinkBox);
      Controls.Add(label3);
      Controls.Add(CommentTextBox);
      Controls.Add(RegimenLinkBox);
      Controls.Add(label2);
      Controls.Add(label1);
      Controls.Add(OkButton);
      MinimumSize = new Size(434, 332);
      Name = "RegimenStandartForm";
      Size = new Size(434, 332);
      ResumeLayout(false);
      PerformLayout();
    }

    private IContainer components;
    private Button OkButton;
    private Label label1;
    private Label label2;
    /// <summary>
    /// Public so the caller can read the selections after the form closes.
    /// </summary>
    public LinkBox RegimenLinkBox;
    public TextBox CommentTextBox;
    public LinkBox TableLinkBox;
    private Label label3;


  }
}
