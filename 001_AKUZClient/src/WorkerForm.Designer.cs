namespace AKUZ.Client
{
  partial class WorkerForm
  {
    private System.ComponentModel.IContainer components = null;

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
      this.components = new System.ComponentModel.Container();
      this.label4 = new System.Windows.Forms.Label();
      this.postAddLinkLabel = new System.Windows.Forms.LinkLabel();
      this.postDelLinkLabel = new System.Windows.Forms.LinkLabel();
      this.PostsListView = new PriteTra.UI.DbcListView2();
      this.workerSimpleForm = new AKUZ.Client.WorkerSimpleForm();
      this.AddFotoLabel = new System.Windows.Forms.LinkLabel();
      this.DrawLabel = new System.Windows.Forms.LinkLabel();
      this.AddFileLabel = new System.Windows.Forms.LinkLabel();
      this.DeleteLabel = new System.Windows.Forms.LinkLabel();
      this.NofotoLabel = new System.Windows.Forms.Label();
      this.PhotoPictureBox = new System.Windows.Forms.PictureBox();
      this.label1 = new System.Windows.Forms.Label();
      this.CertificatesDbcListView = new PriteTra.UI.DbcListView2();
      this.CertificatesDelLinkLabel = new System.Windows.Forms.LinkLabel();
      this.CertificatesAddLinkLabel = new System.Windows.Forms.LinkLabel();
      this.FRMR_Button = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(6, 165);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(68, 13);
      this.label4.TabIndex = 6;
      this.label4.Text = "Должности:";
      // 
      // postAddLinkLabel
      // 
      this.postAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.postAddLinkLabel.AutoSize = true;
      this.postAddLinkLabel.Location = new System.Drawing.Point(578, 165);
      this.postAddLinkLabel.Name = "postAddLinkLabel";
      this.postAddLinkLabel.Size = new System.Drawing.Size(57, 13);
      this.postAddLinkLabel.TabIndex = 7;
      this.postAddLinkLabel.TabStop = true;
      this.postAddLinkLabel.Text = "Добавить";
      // 
      // postDelLinkLabel
      // 
      this.postDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.postDelLinkLabel.AutoSize = true;
      this.postDelLinkLabel.Location = new System.Drawing.Point(641, 165);
      this.postDelLinkLabel.Name = "postDelLinkLabel";
      this.postDelLinkLabel.Size = new System.Drawing.Size(50, 13);
      this.postDelLinkLabel.TabIndex = 8;
      this.postDelLinkLabel.TabStop = true;
      this.postDelLinkLabel.Text = "Удалить";
      // 
      // PostsListView
      // 
      this.PostsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PostsListView.CanOpenObjects = true;
      this.PostsListView.ForceReadOnly = false;
      this.PostsListView.FormContext = "WORKER";
      this.PostsListView.FullRowSelect = true;
      this.PostsListView.GridLines = true;
      this.PostsListView.HideSelection = false;
      this.PostsListView.Location = new System.Drawing.Point(9, 182);
      this.PostsListView.MaximumSize = new System.Drawing.Size(5000, 244);
      this.PostsListView.MultiSelect = false;
      this.PostsListView.Name = "PostsListView";
      this.PostsListView.OwnerDraw = true;
      this.PostsListView.SelectedObject = null;
      this.PostsListView.ShowItemToolTips = true;
      this.PostsListView.Size = new System.Drawing.Size(682, 244);
      this.PostsListView.StyleType = null;
      this.PostsListView.TabIndex = 9;
      this.PostsListView.UseCompatibleStateImageBehavior = false;
      this.PostsListView.View = System.Windows.Forms.View.Details;
      this.PostsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PostsListView_OnAdd);
      this.PostsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.PostsListView_OnDel);
      // 
      // workerSimpleForm
      // 
      this.workerSimpleForm.DisplayAttributes = null;
      this.workerSimpleForm.DisplayFormat = null;
      this.workerSimpleForm.InModalState = false;
      this.workerSimpleForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
      this.workerSimpleForm.Location = new System.Drawing.Point(9, 4);
      this.workerSimpleForm.MaximumSize = new System.Drawing.Size(474, 158);
      this.workerSimpleForm.MinimumSize = new System.Drawing.Size(474, 113);
      this.workerSimpleForm.Name = "workerSimpleForm";
      this.workerSimpleForm.ShowErrorsForm = true;
      this.workerSimpleForm.Size = new System.Drawing.Size(474, 158);
      this.workerSimpleForm.TabIndex = 0;
      // 
      // AddFotoLabel
      // 
      this.AddFotoLabel.AutoSize = true;
      this.AddFotoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.AddFotoLabel.Image = global::AKUZ.Client.Properties.Resources.cam;
      this.AddFotoLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.AddFotoLabel.Location = new System.Drawing.Point(668, 5);
      this.AddFotoLabel.Name = "AddFotoLabel";
      this.AddFotoLabel.Size = new System.Drawing.Size(19, 16);
      this.AddFotoLabel.TabIndex = 2;
      this.AddFotoLabel.TabStop = true;
      this.AddFotoLabel.Text = "    ";
      this.AddFotoLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.photoAddLinkLabel_LinkClicked);
      // 
      // DrawLabel
      // 
      this.DrawLabel.AutoSize = true;
      this.DrawLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DrawLabel.Image = global::AKUZ.Client.Properties.Resources.draw;
      this.DrawLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.DrawLabel.Location = new System.Drawing.Point(668, 53);
      this.DrawLabel.Name = "DrawLabel";
      this.DrawLabel.Size = new System.Drawing.Size(19, 16);
      this.DrawLabel.TabIndex = 4;
      this.DrawLabel.TabStop = true;
      this.DrawLabel.Text = "    ";
      this.DrawLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DrawLabel_LinkClicked);
      // 
      // AddFileLabel
      // 
      this.AddFileLabel.AutoSize = true;
      this.AddFileLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.AddFileLabel.Image = global::AKUZ.Client.Properties.Resources.files_image;
      this.AddFileLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.AddFileLabel.Location = new System.Drawing.Point(668, 29);
      this.AddFileLabel.Name = "AddFileLabel";
      this.AddFileLabel.Size = new System.Drawing.Size(22, 16);
      this.AddFileLabel.TabIndex = 3;
      this.AddFileLabel.TabStop = true;
      this.AddFileLabel.Text = "     ";
      this.AddFileLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddFileLabel_LinkClicked);
      // 
      // DeleteLabel
      // 
      this.DeleteLabel.AutoSize = true;
      this.DeleteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DeleteLabel.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.DeleteLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.DeleteLabel.Location = new System.Drawing.Point(668, 77);
      this.DeleteLabel.Name = "DeleteLabel";
      this.DeleteLabel.Size = new System.Drawing.Size(19, 16);
      this.DeleteLabel.TabIndex = 5;
      this.DeleteLabel.TabStop = true;
      this.DeleteLabel.Text = "    ";
      this.DeleteLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteLabel_LinkClicked);
      // 
      // NofotoLabel
      // 
      this.NofotoLabel.AutoSize = true;
      this.NofotoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.NofotoLabel.ForeColor = System.Drawing.SystemColors.ControlLight;
      this.NofotoLabel.Location = new System.Drawing.Point(493, 44);
      this.NofotoLabel.Name = "NofotoLabel";
      this.NofotoLabel.Size = new System.Drawing.Size(166, 31);
      this.NofotoLabel.TabIndex = 1;
      this.NofotoLabel.Text = "НЕТ ФОТО";
      // 
      // PhotoPictureBox
      // 
      this.PhotoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PhotoPictureBox.Enabled = false;
      this.PhotoPictureBox.Location = new System.Drawing.Point(489, 3);
      this.PhotoPictureBox.Name = "PhotoPictureBox";
      this.PhotoPictureBox.Size = new System.Drawing.Size(173, 114);
      this.PhotoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.PhotoPictureBox.TabIndex = 42;
      this.PhotoPictureBox.TabStop = false;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 429);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(161, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "Свидетельства, сертификаты:";
      // 
      // CertificatesDbcListView
      // 
      this.CertificatesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CertificatesDbcListView.CanOpenObjects = true;
      this.CertificatesDbcListView.ForceReadOnly = false;
      this.CertificatesDbcListView.FormContext = "WORKER";
      this.CertificatesDbcListView.FullRowSelect = true;
      this.CertificatesDbcListView.GridLines = true;
      this.CertificatesDbcListView.HideSelection = false;
      this.CertificatesDbcListView.Location = new System.Drawing.Point(9, 450);
      this.CertificatesDbcListView.Name = "CertificatesDbcListView";
      this.CertificatesDbcListView.OwnerDraw = true;
      this.CertificatesDbcListView.SelectedObject = null;
      this.CertificatesDbcListView.ShowItemToolTips = true;
      this.CertificatesDbcListView.Size = new System.Drawing.Size(682, 92);
      this.CertificatesDbcListView.StyleType = null;
      this.CertificatesDbcListView.TabIndex = 9;
      this.CertificatesDbcListView.UseCompatibleStateImageBehavior = false;
      this.CertificatesDbcListView.View = System.Windows.Forms.View.Details;
      this.CertificatesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CertificatesDbcListView_OnAdd);
      // 
      // CertificatesDelLinkLabel
      // 
      this.CertificatesDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.CertificatesDelLinkLabel.AutoSize = true;
      this.CertificatesDelLinkLabel.Location = new System.Drawing.Point(641, 429);
      this.CertificatesDelLinkLabel.Name = "CertificatesDelLinkLabel";
      this.CertificatesDelLinkLabel.Size = new System.Drawing.Size(50, 13);
      this.CertificatesDelLinkLabel.TabIndex = 8;
      this.CertificatesDelLinkLabel.TabStop = true;
      this.CertificatesDelLinkLabel.Text = "Удалить";
      // 
      // CertificatesAddLinkLabel
      // 
      this.CertificatesAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.CertificatesAddLinkLabel.AutoSize = true;
      this.CertificatesAddLinkLabel.Location = new System.Drawing.Point(578, 429);
      this.CertificatesAddLinkLabel.Name = "CertificatesAddLinkLabel";
      this.CertificatesAddLinkLabel.Size = new System.Drawing.Size(57, 13);
      this.CertificatesAddLinkLabel.TabIndex = 7;
      this.CertificatesAddLinkLabel.TabStop = true;
      this.CertificatesAddLinkLabel.Text = "Добавить";
      // 
      // FRMR_Button
      // 
      this.FRMR_Button.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.FRMR_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.FRMR_Button.ForeColor = System.Drawing.SystemColors.ControlText;
      this.FRMR_Button.Location = new System.Drawing.Point(323, 139);
      this.FRMR_Button.Name = "FRMR_Button";
      this.FRMR_Button.Size = new System.Drawing.Size(160, 23);
      this.FRMR_Button.TabIndex = 43;
      this.FRMR_Button.Text = "Обновить данные из ФРМР";
      this.FRMR_Button.UseVisualStyleBackColor = false;
      this.FRMR_Button.Visible = false;
      this.FRMR_Button.Click += new System.EventHandler(this.FRMR_Button_Click);
      // 
      // WorkerForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.FRMR_Button);
      this.Controls.Add(this.AddFotoLabel);
      this.Controls.Add(this.DrawLabel);
      this.Controls.Add(this.AddFileLabel);
      this.Controls.Add(this.DeleteLabel);
      this.Controls.Add(this.NofotoLabel);
      this.Controls.Add(this.PhotoPictureBox);
      this.Controls.Add(this.workerSimpleForm);
      this.Controls.Add(this.CertificatesAddLinkLabel);
      this.Controls.Add(this.postAddLinkLabel);
      this.Controls.Add(this.CertificatesDelLinkLabel);
      this.Controls.Add(this.postDelLinkLabel);
      this.Controls.Add(this.CertificatesDbcListView);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.PostsListView);
      this.Controls.Add(this.label4);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MaximumSize = new System.Drawing.Size(699, 600);
      this.MinimumSize = new System.Drawing.Size(699, 416);
      this.Name = "WorkerForm";
      this.Size = new System.Drawing.Size(699, 554);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.LinkLabel postAddLinkLabel;
    private System.Windows.Forms.LinkLabel postDelLinkLabel;
    private PriteTra.UI.DbcListView2 PostsListView;
    private AKUZ.Client.WorkerSimpleForm workerSimpleForm;
    private System.Windows.Forms.LinkLabel AddFotoLabel;
    private System.Windows.Forms.LinkLabel DrawLabel;
    private System.Windows.Forms.LinkLabel AddFileLabel;
    private System.Windows.Forms.LinkLabel DeleteLabel;
    private System.Windows.Forms.Label NofotoLabel;
    private System.Windows.Forms.PictureBox PhotoPictureBox;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.DbcListView2 CertificatesDbcListView;
    private System.Windows.Forms.LinkLabel CertificatesDelLinkLabel;
    private System.Windows.Forms.LinkLabel CertificatesAddLinkLabel;
    private System.Windows.Forms.Button FRMR_Button;
  }
}
