/*
 * Data form for a CDA_SECTION_CATINFO object with a single checked list box for its category
 * attribute. The constructor builds a fixed 310 by 214 layout, and the CustomInitControls override
 * binds the list box to its data path and connects it to the form.
 */
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
  public class CdaSectionCatinfoForm : AKUZDataForm
  {
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.DbcBitCheckedListBox CategoryDbcBitCheckedListBox;
    private System.Windows.Forms.Label CategoryLabel;

    #region Data binding
    /// <summary>
    /// Typed view of DataObjectAtPath. The explicit cast throws if the bound object is of another
    /// type.
    /// </summary>
    CDA_SECTION_CATINFO CdaSectionCatinfo
    {
      get { return (CDA_SECTION_CATINFO)DataObjectAtPath; }
    }
    #endregion Data binding

    #region Constructors

    public CdaSectionCatinfoForm()
    {
      InitializeComponent();
    }
    #endregion Constructors

    protected override void CustomInitControls()
    {
      // Sets the attribute path first, then registers the control with Connect. Each bound control
      // in these forms follows this pair.
      CategoryDbcBitCheckedListBox.SetDataPath(CDA_SECTION_CATINFO.sichCategory);
      Connect(CategoryDbcBitCheckedListBox);
    }

    /// <summary>
    /// Освобождение ресурсов, занятых компонентами.
    /// </summary>
    /// <param name="disposing">истина, если управляемый ресурс должен быть освобожден; иначе ложь.</param>
    protected override void Dispose( bool disposing )
    {
      // Disposes the designer container only on explicit disposal when it exists. Base disposal
      // runs in every case.
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionCatinfoForm));
      this.CategoryLabel = new System.Windows.Forms.Label();
      this.CategoryDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CategoryLabel
      // 
      this.CategoryLabel.AutoSize = true;
      this.CategoryLabel.BackColor = System.Drawing.Color.Transparent;
      this.CategoryLabel.Location = new System.Drawing.Point(9, 102);
      this.CategoryLabel.Name = "CategoryLabel";
      this.CategoryLabel.Size = new System.Drawing.Size(63, 13);
      this.CategoryLabel.TabIndex = 4;
      this.CategoryLabel.Text = "Категория:";
      // 
      // CategoryDbcBitCheckedListBox
      // 
      this.CategoryDbcBitCheckedListBox.CheckOnClick = true;
      this.CategoryDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
      this.CategoryDbcBitCheckedListBox.ItemsList = null;
      this.CategoryDbcBitCheckedListBox.Location = new System.Drawing.Point(81, 10);
      this.CategoryDbcBitCheckedListBox.Name = "CategoryDbcBitCheckedListBox";
      this.CategoryDbcBitCheckedListBox.Size = new System.Drawing.Size(224, 199);
      this.CategoryDbcBitCheckedListBox.TabIndex = 5;
      // 
      // CdaSectionCatinfoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CategoryLabel);
      this.Controls.Add(this.CategoryDbcBitCheckedListBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(310, 214);
      this.MinimumSize = new System.Drawing.Size(310, 214);
      this.Name = "CdaSectionCatinfoForm";
      this.Size = new System.Drawing.Size(310, 214);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

  }
}
