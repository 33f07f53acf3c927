using PriteTra.Expression;
using System;
using System.Drawing;
using System.Windows.Forms;
using EHR.Client;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.UI;
using EHR.Entities;

namespace AKUZ.Client
{
  /// <summary> Форма редактирования данных таблицы </summary>
  public class CdaSurIntraoperativeComplForm : AKUZDataForm
  {
    #region Автоматически сгенерированный код
    /// <summary> Ссылка на объект в БД </summary>
    private CDA_SUR_INTRAOPERATIVE_COMPL CdaSurIntraoperativeCompl
    {
      get
      {
        // The cast throws if the bound object is not a CDA_SUR_INTRAOPERATIVE_COMPL.
        return (CDA_SUR_INTRAOPERATIVE_COMPL)DataObjectAtPath;
      }
    }

    /// <summary> Конструктор класса </summary>
    public CdaSurIntraoperativeComplForm()
    {
      InitializeComponent();
    }

    /// <summary> Метод предоставляет возможность проинициализировать компоненты </summary>
    protected override void CustomInitControls()
    {
      // The description stays an ordinary editable field, so a filled-in description can be
      // changed by hand after a code is chosen.
      this.MkbDescDbcTextBox.SetDataPath(CDA_SUR_INTRAOPERATIVE_COMPL.siaMkbDesc);
      Connect(this.MkbDescDbcTextBox);

      // The code box must be bound before the user edits it, because MkbLinkBox_OnEdited reads
      // MkbCode from the entity rather than from the control.
      this.MkbCodeLinkBox.SetDataPath(CDA_SUR_INTRAOPERATIVE_COMPL.siaMkbCode);
      Connect(this.MkbCodeLinkBox);
    }

    /// <summary> Метод вызывается при изменении ссылки на диагноз </summary>
    /// <param name="sender"> Объект, генерирующий событие </param>
    /// <param name="e"> Аргументы события </param>
    private void MkbLinkBox_OnEdited(object sender, EventArgs e)
    {
      // Если поле МКБ пустое, обнуляем описание диагноза
      if (CdaSurIntraoperativeCompl.MkbCode.IsEmpty)
        CdaSurIntraoperativeCompl.MkbDesc.IsNull = true;
      else
        CdaSurIntraoperativeCompl.MkbDesc.Value = (((DbcLinkBox2)this.MkbCodeLinkBox).DataObject as EHR_RUS_MKB308).NameEHR.Value;
        
      // The description is written to the entity directly, not through the text box, so the box
      // shows stale text until it re-reads its data.
      this.MkbDescDbcTextBox.RefreshData();
    }

    /// <summary> Освобождение ресурсов, занятых компонентами </summary>
    /// <param name="disposing"> Флаг явного освобождения памяти </param>
    protected override void Dispose(bool disposing)
    {
      // The null check covers the case where the designer created no container.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Построение формы

    private System.ComponentModel.IContainer components;

    /// <summary> Контрол, выводит данные из межстанички для DbcTextBox </summary>
    private DbcTextBox MkbDescDbcTextBox;

    /// <summary> Контрол, который выводит подпись к полю </summary>
    private Label DiagnosisLabel;

    /// <summary> Контрол, который выводит подпись к полю МКБ </summary>
    private Label MkbLabel;

    /// <summary> Контрол, выводит данные из межстанички для LinkBox </summary>
    private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;

    /// <summary> Метод предоставляет возможность проинициализировать компоненты </summary>
    private void InitializeComponent()
    {
      this.DiagnosisLabel = new System.Windows.Forms.Label();
      this.MkbLabel = new System.Windows.Forms.Label();
      this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      //
      // DiagnosisLabel
      //
      this.DiagnosisLabel.AutoSize = true;
      this.DiagnosisLabel.Location = new System.Drawing.Point(6, 46);
      this.DiagnosisLabel.Name = "DiagnosisLabel";
      this.DiagnosisLabel.Size = new System.Drawing.Size(57, 13);
      this.DiagnosisLabel.TabIndex = 2;
      this.DiagnosisLabel.Text = "Описание";
      //
      // MkbLabel
      //
      this.MkbLabel.AutoSize = true;
      this.MkbLabel.Location = new System.Drawing.Point(6, 5);
      this.MkbLabel.Name = "MkbLabel";
      this.MkbLabel.Size = new System.Drawing.Size(236, 13);
      this.MkbLabel.TabIndex = 0;
      this.MkbLabel.Text = "Интраоперационные осложнения по МКБ-10:";
      //
      // MkbDescDbcTextBox
      //
      this.MkbDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
      this.MkbDescDbcTextBox.Location = new System.Drawing.Point(9, 62);
      this.MkbDescDbcTextBox.Multiline = true;
      this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
      this.MkbDescDbcTextBox.Size = new System.Drawing.Size(498, 109);
      this.MkbDescDbcTextBox.TabIndex = 3;
      //
      // MkbCodeLinkBox
      //
      this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MkbCodeLinkBox.EnteredText = "";
      this.MkbCodeLinkBox.Location = new System.Drawing.Point(9, 23);
      this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
      this.MkbCodeLinkBox.Size = new System.Drawing.Size(498, 20);
      this.MkbCodeLinkBox.TabIndex = 1;
      this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
      //
      // CdaSurIntraoperativeComplForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Controls.Add(this.MkbCodeLinkBox);
      this.Controls.Add(this.DiagnosisLabel);
      this.Controls.Add(this.MkbDescDbcTextBox);
      this.Controls.Add(this.MkbLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSurIntraoperativeComplForm";
      this.Size = new System.Drawing.Size(522, 183);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #endregion
  }
}
