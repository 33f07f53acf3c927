/*
 * Shows whether a byte array carries a valid signature and lists each signer. The constructor
 * builds the controls, then asks SignMethods for a check result. Only when the signature is
 * correct does it add one list row per signer, keeping that signer's SignerInfo in the row's Tag.
 * Activating a row opens the standard certificate dialog for that signer's certificate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace AKUZ.Client.Signing
{
    public class SignatureCheckForm : Form
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.Controls.SimpleControls.SmartListView CertificatesListView;
        private Button OkButton;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private GroupBox groupBox1;
        private Label SignValidLabel;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;

        public SignatureCheckForm(byte[] content)
        {
            InitializeComponent();

            // NotSigned keeps the default label text, Incorrect turns the label red, and any other
            // result is treated as a correct signature.
            SignCheckResult checkResult = SignMethods.CheckSignature( content );
            if ( checkResult == SignCheckResult.NotSigned )
            {
                SignValidLabel.Text = "Документ не подписан";
            }
            else
                if ( checkResult == SignCheckResult.Incorrect )
                {
                    SignValidLabel.Text = "Подпись неверна";
                    SignValidLabel.ForeColor = Color.Red;
                }
                else
                {
                    SignValidLabel.Text = "Подпись верна";
                    // Signers are read only in this branch, so an unsigned or incorrect document
                    // leaves the list empty.
                    SignerInfo[] signInfos = SignMethods.GetSignerInfos( content ).ToArray();
                    foreach ( SignerInfo sI in signInfos )
                    {
                        ListViewItem lvi = new ListViewItem( sI.CertificateName );
                        lvi.Tag = sI;
                        // Sub-items must be added in the order of columnHeader2 to columnHeader8
                        // so that each value lands under its header.
                        lvi.SubItems.Add( sI.SignerLastName );
                        lvi.SubItems.Add( sI.SignerFirstName );
                        lvi.SubItems.Add( sI.Organization );
                        lvi.SubItems.Add( sI.Post );
                        lvi.SubItems.Add( sI.INN );
                        lvi.SubItems.Add( sI.OGRN );
                        lvi.SubItems.Add( sI.SigningDate.ToString() );
                        // A signer whose Valid is false is still listed, but in a highlighted row,
                        // even when the overall result is correct.
                        if ( !sI.Valid )
                        {
                            lvi.BackColor = Color.Salmon;
                        }
            
                        CertificatesListView.Items.Add( lvi );
                    }
                }
        }

        private void SignaturesListView_ItemActivate( object sender, EventArgs e )
        {
            // MultiSelect is off, so index 0 is the activated row, and its Tag holds the
            // SignerInfo set in the constructor.
            X509Certificate2UI.DisplayCertificate( ( (SignerInfo) CertificatesListView.SelectedItems[ 0 ].Tag ).Certificate );
        }

        private void OkButton_Click( object sender, EventArgs e )
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose, not during
            // finalization.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            CertificatesListView = new PriteTra.Controls.SimpleControls.SmartListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            OkButton = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            SignValidLabel = new System.Windows.Forms.Label();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // CertificatesListView
            // 
            CertificatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6, columnHeader7, columnHeader8 });
            CertificatesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            CertificatesListView.FullRowSelect = true;
            CertificatesListView.GridLines = true;
            CertificatesListView.HideSelection = false;
            CertificatesListView.Location = new System.Drawing.Point(3, 16);
            CertificatesListView.MultiSelect = false;
            CertificatesListView.Name = "CertificatesListView";
            CertificatesListView.Size = new System.Drawing.Size(576, 192);
            CertificatesListView.TabIndex = 0;
            CertificatesListView.TabStop = false;
            CertificatesListView.UseCompatibleStateImageBehavior = false;
            CertificatesListView.View = System.Windows.Forms.View.Details;
            CertificatesListView.ItemActivate += new System.EventHandler(SignaturesListView_ItemActivate);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Владелец";
            columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Фамилия";
            columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Имя Отчество";
            columnHeader3.Width = 120;
            // 
            // OkButton
            // 
            OkButton.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            OkButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            OkButton.Location = new System.Drawing.Point(519, 268);
            OkButton.Name = "OkButton";
            OkButton.Size = new System.Drawing.Size(75, 23);
            OkButton.TabIndex = 1;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += new System.EventHandler(OkButton_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) );
            groupBox1.Controls.Add(CertificatesListView);
            groupBox1.Location = new System.Drawing.Point(12, 51);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(582, 211);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Подписи";
            // 
            // SignValidLabel
            // 
            SignValidLabel.AutoSize = true;
            SignValidLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 204 ) ));
            SignValidLabel.Location = new System.Drawing.Point(12, 19);
            SignValidLabel.Name = "SignValidLabel";
            SignValidLabel.Size = new System.Drawing.Size(177, 16);
            SignValidLabel.TabIndex = 6;
            SignValidLabel.Text = "Документ не подписан";
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Организация";
            columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Должность";
            columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "ИНН";
            columnHeader6.Width = 90;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "ОГРН(ОГРНИП)";
            columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Время подписи";
            columnHeader8.Width = 120;
            // 
            // SignatureCheckForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(606, 303);
            Controls.Add(SignValidLabel);
            Controls.Add(groupBox1);
            Controls.Add(OkButton);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(400, 300);
            Name = "SignatureCheckForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Проверка подписи";
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
