/*
 * Binds an editing panel for one CDA_SUR_DGN_OKS_TREATMENT_LINK record, made of a treatment date
 * box and a multiline free-text description, to that record's fields. The constructor builds the
 * controls in InitializeComponent, and CustomInitControls later gives each control its field path
 * and passes it to Connect. The record itself is read through DataObjectAtPath. The panel keeps a
 * fixed 489 by 125 size, because its minimum and maximum sizes are set equal to its size.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using EHR.Client;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
  /// <summary> Форма редактирования данных таблицы </summary>
  public class CdaSurDgnOksTreatmentLinkForm : AKUZDataForm
  {
    #region Автоматически сгенерированный код
    /// <summary> Ссылка на объект в БД </summary>
    private CDA_SUR_DGN_OKS_TREATMENT_LINK CdaSurDgnOksTreatmentLink
    {
      get
      {
        // The explicit cast throws InvalidCastException if the bound object is of another type,
        // while a null DataObjectAtPath simply yields null.
        return (CDA_SUR_DGN_OKS_TREATMENT_LINK)DataObjectAtPath;
      }
    }

    /// <summary> Конструктор класса </summary>
    public CdaSurDgnOksTreatmentLinkForm()
    {
      // The bound controls are only created here, so CustomInitControls depends on this having run
      // first; otherwise it would dereference null fields.
      InitializeComponent();
    }

    /// <summary> Метод предоставляет возможность проинициализировать компоненты </summary>
    protected override void CustomInitControls()
    {
      this.TreatmentDateVCLibDateBox.SetDataPath(CDA_SUR_DGN_OKS_TREATMENT_LINK.siaTreatmentDate);
      Connect(this.TreatmentDateVCLibDateBox);

      this.TreatmentDescriptionDbcTextBox.SetDataPath(CDA_SUR_DGN_OKS_TREATMENT_LINK.siaTreatmentDescription);
      Connect(this.TreatmentDescriptionDbcTextBox);
    }

    /// <summary> Освобождение ресурсов, занятых компонентами </summary>
    /// <param name="disposing"> Флаг явного освобождения памяти </param>
    protected override void Dispose(bool disposing)
    {
      // When disposing is false, only the base class cleanup runs and the owned components are
      // left alone.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Построение формы

    private System.ComponentModel.IContainer components;

    /// <summary> Контрол, который выводит подпись к текстовому полю Врачебное описание выполненного хирургического
    /// лечения при ОКС </summary>
    private Label TreatmentDescriptionLabel;

    /// <summary> Контрол, который выводит на форму текстом данные из межстранички </summary>
    private DbcTextBox TreatmentDescriptionDbcTextBox;

    /// <summary> Контрол, который выводит подпись к полю Дата проведения </summary>
    private Label TreatmentDateLabel;

    /// <summary> Контрол, выводит данные из межстранички для VCLibDateBox </summary>
    private VCLibDateBox TreatmentDateVCLibDateBox;

    /// <summary> Метод предоставляет возможность проинициализировать компоненты </summary>
    private void InitializeComponent()
    {
      this.TreatmentDateLabel = new System.Windows.Forms.Label();
      this.TreatmentDescriptionLabel = new System.Windows.Forms.Label();
      this.TreatmentDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.TreatmentDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      //
      // TreatmentDateLabel
      //
      this.TreatmentDateLabel.AutoSize = true;
      this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.TreatmentDateLabel.Location = new System.Drawing.Point(12, 7);
      this.TreatmentDateLabel.Name = "TreatmentDateLabel";
      this.TreatmentDateLabel.Size = new System.Drawing.Size(99, 13);
      this.TreatmentDateLabel.TabIndex = 2;
      this.TreatmentDateLabel.Text = "Дата проведения:";
      //
      // TreatmentDescriptionLabel
      //
      this.TreatmentDescriptionLabel.AutoSize = true;
      this.TreatmentDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
      this.TreatmentDescriptionLabel.Location = new System.Drawing.Point(12, 30);
      this.TreatmentDescriptionLabel.Name = "TreatmentDescriptionLabel";
      this.TreatmentDescriptionLabel.Size = new System.Drawing.Size(363, 13);
      this.TreatmentDescriptionLabel.TabIndex = 4;
      this.TreatmentDescriptionLabel.Text = "Врачебное описание выполненного хирургического лечения при ОКС:";
      //
      // TreatmentDateVCLibDateBox
      //
      this.TreatmentDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TreatmentDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.TreatmentDateVCLibDateBox.Location = new System.Drawing.Point(240, 7);
      this.TreatmentDateVCLibDateBox.Name = "TreatmentDateVCLibDateBox";
      this.TreatmentDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.TreatmentDateVCLibDateBox.TabIndex = 3;
      //
      // TreatmentDescriptionDbcTextBox
      //
      this.TreatmentDescriptionDbcTextBox.Location = new System.Drawing.Point(12, 46);
      this.TreatmentDescriptionDbcTextBox.Multiline = true;
      this.TreatmentDescriptionDbcTextBox.Name = "TreatmentDescriptionDbcTextBox";
      this.TreatmentDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.TreatmentDescriptionDbcTextBox.Size = new System.Drawing.Size(464, 70);
      this.TreatmentDescriptionDbcTextBox.TabIndex = 5;
      //
      // CdaSurDgnOksTreatmentLinkForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.TreatmentDateLabel);
      this.Controls.Add(this.TreatmentDateVCLibDateBox);
      this.Controls.Add(this.TreatmentDescriptionLabel);
      this.Controls.Add(this.TreatmentDescriptionDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(489, 125);
      this.MinimumSize = new System.Drawing.Size(489, 125);
      this.Name = "CdaSurDgnOksTreatmentLinkForm";
      this.Size = new System.Drawing.Size(489, 125);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #endregion
  }
}
