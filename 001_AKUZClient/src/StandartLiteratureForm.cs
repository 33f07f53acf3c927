/*
 * Windows Forms data form that edits a standard-literature entry through two bound multiline text
 * boxes, one for the source name and one for the description. InitializeComponent builds and lays
 * out the controls, and CustomInitControls then binds each box to its entity attribute and
 * connects it to the form.
 */
namespace AKUZ.Client
{
  public class StandartLiteratureForm : AKUZ.Client.AKUZDataForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private PriteTra.UI.DbcTextBox BookNameDbcTextBox;
    private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
    private System.Windows.Forms.Label BookNameLabel;
    private System.Windows.Forms.Label DescriptionLabel;

    #region Properties
    /// <summary>
    /// Typed access to current data object at current data path.
    /// </summary>
    private AKUZ.Entities.STANDART_LITERATURE StandartLiterature
    {
      // The current data object must be a STANDART_LITERATURE or this cast throws.
      get { return (AKUZ.Entities.STANDART_LITERATURE)(object)DataObjectAtPath; }
    }

    #endregion Properties

    /// <summary>
    /// Default constructor.
    /// </summary>
    public StandartLiteratureForm()
    {
      // The InitializeComponent() call is required for Windows Forms designer support.
      InitializeComponent();
    }

    /// <summary>
    /// Appoints designer controls to theirs corresponding attributes.
    /// </summary>
    protected override void CustomInitControls()
    {


      // Each box gets its data path before Connect is called on it.
      this.BookNameDbcTextBox.SetDataPath(AKUZ.Entities.STANDART_LITERATURE.siaBookName);
      this.Connect(this.BookNameDbcTextBox);


      this.DescriptionDbcTextBox.SetDataPath(AKUZ.Entities.STANDART_LITERATURE.siaDescription);
      this.Connect(this.DescriptionDbcTextBox);

    }

    #region Preset methods

    #endregion Preset methods

    #region Fill methods

    #endregion Fill methods

    #region Check and Validate methods

    #endregion Check and Validate methods

    #region Read and Save methods

    #endregion Read and Save methods

    #region Form overriden Methods
    #endregion Form overriden Methods

    #region Editor Event Handlers

    #endregion Editor Event Handlers

    #region Override methods
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Frees the designer container only on an explicit dispose, then defers to the base.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.BookNameLabel = new System.Windows.Forms.Label();
      this.DescriptionLabel = new System.Windows.Forms.Label();
      this.BookNameDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // BookNameLabel
      // 
      this.BookNameLabel.AutoSize = true;
      this.BookNameLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.BookNameLabel.Location = new System.Drawing.Point(3, 4);
      this.BookNameLabel.Name = "BookNameLabel";
      this.BookNameLabel.Size = new System.Drawing.Size(121, 13);
      this.BookNameLabel.TabIndex = 0;
      this.BookNameLabel.Text = "Название источника:";
      // 
      // DescriptionLabel
      // 
      this.DescriptionLabel.AutoSize = true;
      this.DescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DescriptionLabel.Location = new System.Drawing.Point(4, 55);
      this.DescriptionLabel.Name = "DescriptionLabel";
      this.DescriptionLabel.Size = new System.Drawing.Size(64, 13);
      this.DescriptionLabel.TabIndex = 2;
      this.DescriptionLabel.Text = "Описание:";
      // 
      // BookNameDbcTextBox
      // 
      this.BookNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.BookNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.BookNameDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.BookNameDbcTextBox.Location = new System.Drawing.Point(124, 3);
      this.BookNameDbcTextBox.Multiline = true;
      this.BookNameDbcTextBox.Name = "BookNameDbcTextBox";
      this.BookNameDbcTextBox.Size = new System.Drawing.Size(363, 43);
      this.BookNameDbcTextBox.TabIndex = 1;
      // 
      // DescriptionDbcTextBox
      // 
      this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.DescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DescriptionDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DescriptionDbcTextBox.Location = new System.Drawing.Point(124, 52);
      this.DescriptionDbcTextBox.Multiline = true;
      this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
      this.DescriptionDbcTextBox.Size = new System.Drawing.Size(363, 368);
      this.DescriptionDbcTextBox.TabIndex = 3;
      // 
      // StandartLiteratureForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.BookNameLabel);
      this.Controls.Add(this.BookNameDbcTextBox);
      this.Controls.Add(this.DescriptionLabel);
      this.Controls.Add(this.DescriptionDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(490, 423);
      this.Name = "StandartLiteratureForm";
      this.Size = new System.Drawing.Size(490, 423);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion Windows Form Designer generated code

    #endregion Override methods



  }
}
