/*
 * Edits one CDA_SUR_LINKED_DOC record that, judging by its label texts, describes a linked
 * document: its issue date, kind, number, release form, the start and end of a period of
 * incapacity for work, and an identifier in an external system. InitializeComponent creates and
 * lays out fourteen controls. CustomInitControls binds the seven editable ones to the record's
 * field paths and hands each to Connect. The two link boxes are bound through sip-prefixed paths,
 * while the date and text boxes use sia-prefixed ones. The panel keeps a fixed 476 by 216 size,
 * since its minimum and maximum sizes equal its size.
 */
using PriteTra.Expression;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
  /// <summary> Форма редактирования данных таблицы </summary>
  public class CdaSurLinkedDocForm : AKUZDataForm
  {
    #region Автоматически сгенерированный код
    /// <summary> Ссылка на объект в БД </summary>
    private CDA_SUR_LINKED_DOC CdaSurLinkedDoc
    {
      get
      {
        // A record of another type makes this cast throw InvalidCastException, while a null object
        // passes through as null.
        return (CDA_SUR_LINKED_DOC)DataObjectAtPath;
      }
    }

    /// <summary> Конструктор класса </summary>
    public CdaSurLinkedDocForm()
    {
      // The fields used by CustomInitControls are assigned only here, so this must run before any
      // binding is done.
      InitializeComponent();
    }

    /// <summary> Метод предоставляет возможность проинициализировать компоненты </summary>
    protected override void CustomInitControls()
    {
      // The binding order matches the tab order set in InitializeComponent: issue date 0, kind 1,
      // number 2, release form 3, start 4, end 5 and identifier 6. A control inserted between them
      // needs those TabIndex values renumbered.
      this.IssueDateTimeVCLibDateBox.SetDataPath(CDA_SUR_LINKED_DOC.siaIssueDateTime);
      Connect(this.IssueDateTimeVCLibDateBox);

      this.SLM365LinkBox.SetDataPath(CDA_SUR_LINKED_DOC.sipEhrRusSlm365);
      Connect(this.SLM365LinkBox);

      this.NumberDbcTextBox.SetDataPath(CDA_SUR_LINKED_DOC.siaNumber);
      Connect(this.NumberDbcTextBox);

      this.EhrRusSem6v1p9kjVCLibLinkBox.SetDataPath(CDA_SUR_LINKED_DOC.sipEhrRusSem6v1p9kj);
      Connect(this.EhrRusSem6v1p9kjVCLibLinkBox);

      // The start and end dates are bound to separate fields, and this form's code never compares
      // them with each other.
      this.UnabilityStartDateVCLibDateBox.SetDataPath(CDA_SUR_LINKED_DOC.siaUnabilityStartDate);
      Connect(this.UnabilityStartDateVCLibDateBox);

      this.UnabilityEndDateVCLibDateBox.SetDataPath(CDA_SUR_LINKED_DOC.siaUnabilityEndDate);
      Connect(this.UnabilityEndDateVCLibDateBox);

      this.MISIdExtensionDbcTextBox.SetDataPath(CDA_SUR_LINKED_DOC.siaMISIdExtension);
      Connect(this.MISIdExtensionDbcTextBox);
    }

    /// <summary> Освобождение ресурсов, занятых компонентами </summary>
    /// <param name="disposing"> Флаг явного освобождения памяти </param>
    protected override void Dispose(bool disposing)
    {
      // The owned components are released only on an explicit Dispose call and only when the
      // container exists. The base class is disposed in both cases.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Построение формы

    /// <summary>
    /// This container is disposed in Dispose only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary> Контрол, который выводит подпись к полю </summary>
    private Label NumberLabel;

    /// <summary> Контрол, выводит данные из межстранички для DbcTextBox </summary>
    private DbcTextBox NumberDbcTextBox;

    /// <summary> Контрол, который выводит подпись к полю </summary>
    private Label EhrRusSem6v1p9kjLabel;

    /// <summary> Контрол, выводит данные из межстранички для LinkBox </summary>
    private VCLibLinkBox EhrRusSem6v1p9kjVCLibLinkBox;

    /// <summary> Контрол, выводит данные из межстранички для DateBox </summary>
    private VCLibDateBox UnabilityStartDateVCLibDateBox;

    /// <summary> Контрол, выводит данные из межстранички для DateBox </summary>
    private VCLibDateBox UnabilityEndDateVCLibDateBox;

    /// <summary> Контрол, который выводит подпись к полю </summary>
    private Label UnabilityEndDateLabel;

    /// <summary> Контрол, который выводит подпись к полю </summary>
    private Label MISIdExtensionLabel;

    /// <summary> Контрол, который выводит подпись к полю </summary>
    private Label UnabilityStartDateLabel;

    /// <summary> Контрол, выводит данные из межстранички для DbcTextBox </summary>
    private DbcTextBox MISIdExtensionDbcTextBox;

    /// <summary> Контрол, выводит данные из межстранички для DateBox </summary>
    private VCLibDateBox IssueDateTimeVCLibDateBox;

    /// <summary> Контрол, который выводит подпись к полю </summary>
    private Label IssueDateTimeLabel;

    /// <summary> Контрол, выводит данные из межстранички для LinkBox </summary>
    private VCLibLinkBox SLM365LinkBox;

    /// <summary> Контрол, который выводит подпись к полю </summary>
    private Label label1;

    /// <summary> Метод предоставляет возможность проинициализировать компоненты </summary>
    private void InitializeComponent()
    {
      this.IssueDateTimeLabel = new System.Windows.Forms.Label();
      this.NumberLabel = new System.Windows.Forms.Label();
      this.EhrRusSem6v1p9kjLabel = new System.Windows.Forms.Label();
      this.UnabilityStartDateLabel = new System.Windows.Forms.Label();
      this.UnabilityEndDateLabel = new System.Windows.Forms.Label();
      this.MISIdExtensionLabel = new System.Windows.Forms.Label();
      this.IssueDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EhrRusSem6v1p9kjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.UnabilityStartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.UnabilityEndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.MISIdExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.SLM365LinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      //
      // IssueDateTimeLabel
      //
      this.IssueDateTimeLabel.AutoSize = true;
      this.IssueDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
      this.IssueDateTimeLabel.Location = new System.Drawing.Point(13, 13);
      this.IssueDateTimeLabel.Name = "IssueDateTimeLabel";
      this.IssueDateTimeLabel.Size = new System.Drawing.Size(133, 13);
      this.IssueDateTimeLabel.TabIndex = 2;
      this.IssueDateTimeLabel.Text = "Дата выдачи документа:";
      //
      // NumberLabel
      //
      this.NumberLabel.AutoSize = true;
      this.NumberLabel.BackColor = System.Drawing.Color.Transparent;
      this.NumberLabel.Location = new System.Drawing.Point(13, 61);
      this.NumberLabel.Name = "NumberLabel";
      this.NumberLabel.Size = new System.Drawing.Size(101, 13);
      this.NumberLabel.TabIndex = 4;
      this.NumberLabel.Text = "Номер документа:";
      //
      // EhrRusSem6v1p9kjLabel
      //
      this.EhrRusSem6v1p9kjLabel.AutoSize = true;
      this.EhrRusSem6v1p9kjLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusSem6v1p9kjLabel.Location = new System.Drawing.Point(13, 85);
      this.EhrRusSem6v1p9kjLabel.Name = "EhrRusSem6v1p9kjLabel";
      this.EhrRusSem6v1p9kjLabel.Size = new System.Drawing.Size(150, 13);
      this.EhrRusSem6v1p9kjLabel.TabIndex = 6;
      this.EhrRusSem6v1p9kjLabel.Text = "Форма выпуска документа:";
      //
      // UnabilityStartDateLabel
      //
      this.UnabilityStartDateLabel.AutoSize = true;
      this.UnabilityStartDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.UnabilityStartDateLabel.Location = new System.Drawing.Point(13, 109);
      this.UnabilityStartDateLabel.Name = "UnabilityStartDateLabel";
      this.UnabilityStartDateLabel.Size = new System.Drawing.Size(188, 13);
      this.UnabilityStartDateLabel.TabIndex = 8;
      this.UnabilityStartDateLabel.Text = "Начало срока нетрудоспособности:";
      //
      // UnabilityEndDateLabel
      //
      this.UnabilityEndDateLabel.AutoSize = true;
      this.UnabilityEndDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.UnabilityEndDateLabel.Location = new System.Drawing.Point(13, 133);
      this.UnabilityEndDateLabel.Name = "UnabilityEndDateLabel";
      this.UnabilityEndDateLabel.Size = new System.Drawing.Size(182, 13);
      this.UnabilityEndDateLabel.TabIndex = 10;
      this.UnabilityEndDateLabel.Text = "Конец срока нетрудоспособности:";
      //
      // MISIdExtensionLabel
      //
      this.MISIdExtensionLabel.AutoSize = true;
      this.MISIdExtensionLabel.BackColor = System.Drawing.Color.Transparent;
      this.MISIdExtensionLabel.Location = new System.Drawing.Point(13, 159);
      this.MISIdExtensionLabel.Name = "MISIdExtensionLabel";
      this.MISIdExtensionLabel.Size = new System.Drawing.Size(372, 13);
      this.MISIdExtensionLabel.TabIndex = 12;
      this.MISIdExtensionLabel.Text = "Ссылка на электронный документ (уникальный идентификатор в МИС):";
      //
      // IssueDateTimeVCLibDateBox
      //
      this.IssueDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.IssueDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
      this.IssueDateTimeVCLibDateBox.Location = new System.Drawing.Point(241, 13);
      this.IssueDateTimeVCLibDateBox.Name = "IssueDateTimeVCLibDateBox";
      this.IssueDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.IssueDateTimeVCLibDateBox.TabIndex = 0;
      //
      // NumberDbcTextBox
      //
      this.NumberDbcTextBox.Location = new System.Drawing.Point(241, 61);
      this.NumberDbcTextBox.Name = "NumberDbcTextBox";
      this.NumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.NumberDbcTextBox.TabIndex = 2;
      //
      // EhrRusSem6v1p9kjVCLibLinkBox
      //
      this.EhrRusSem6v1p9kjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusSem6v1p9kjVCLibLinkBox.EnteredText = "";
      this.EhrRusSem6v1p9kjVCLibLinkBox.Location = new System.Drawing.Point(241, 85);
      this.EhrRusSem6v1p9kjVCLibLinkBox.Name = "EhrRusSem6v1p9kjVCLibLinkBox";
      this.EhrRusSem6v1p9kjVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusSem6v1p9kjVCLibLinkBox.TabIndex = 3;
      //
      // UnabilityStartDateVCLibDateBox
      //
      this.UnabilityStartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.UnabilityStartDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.UnabilityStartDateVCLibDateBox.Location = new System.Drawing.Point(241, 109);
      this.UnabilityStartDateVCLibDateBox.Name = "UnabilityStartDateVCLibDateBox";
      this.UnabilityStartDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.UnabilityStartDateVCLibDateBox.TabIndex = 4;
      //
      // UnabilityEndDateVCLibDateBox
      //
      this.UnabilityEndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.UnabilityEndDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.UnabilityEndDateVCLibDateBox.Location = new System.Drawing.Point(241, 133);
      this.UnabilityEndDateVCLibDateBox.Name = "UnabilityEndDateVCLibDateBox";
      this.UnabilityEndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.UnabilityEndDateVCLibDateBox.TabIndex = 5;
      //
      // MISIdExtensionDbcTextBox
      //
      this.MISIdExtensionDbcTextBox.Location = new System.Drawing.Point(13, 176);
      this.MISIdExtensionDbcTextBox.Name = "MISIdExtensionDbcTextBox";
      this.MISIdExtensionDbcTextBox.Size = new System.Drawing.Size(449, 20);
      this.MISIdExtensionDbcTextBox.TabIndex = 6;
      //
      // SLM365LinkBox
      //
      this.SLM365LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.SLM365LinkBox.EnteredText = "";
      this.SLM365LinkBox.Location = new System.Drawing.Point(241, 37);
      this.SLM365LinkBox.Name = "SLM365LinkBox";
      this.SLM365LinkBox.Size = new System.Drawing.Size(224, 20);
      this.SLM365LinkBox.TabIndex = 1;
      //
      // label1
      //
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(13, 37);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(86, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "Вид документа:";
      //
      // CdaSurLinkedDocForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.IssueDateTimeLabel);
      this.Controls.Add(this.IssueDateTimeVCLibDateBox);
      this.Controls.Add(this.NumberLabel);
      this.Controls.Add(this.NumberDbcTextBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.EhrRusSem6v1p9kjLabel);
      this.Controls.Add(this.SLM365LinkBox);
      this.Controls.Add(this.EhrRusSem6v1p9kjVCLibLinkBox);
      this.Controls.Add(this.UnabilityStartDateLabel);
      this.Controls.Add(this.UnabilityStartDateVCLibDateBox);
      this.Controls.Add(this.UnabilityEndDateLabel);
      this.Controls.Add(this.UnabilityEndDateVCLibDateBox);
      this.Controls.Add(this.MISIdExtensionLabel);
      this.Controls.Add(this.MISIdExtensionDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(476, 216);
      this.MinimumSize = new System.Drawing.Size(476, 216);
      this.Name = "CdaSurLinkedDocForm";
      this.Size = new System.Drawing.Size(476, 216);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #endregion
  }
}
