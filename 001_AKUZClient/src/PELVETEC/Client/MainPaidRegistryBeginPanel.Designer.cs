namespace AKUZ.Client
{
    public class MainPaidRegistryBeginPanel : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label Doctorlabel;
        public System.Windows.Forms.Button Mondaypanel;
        public System.Windows.Forms.Button Thuesdaypanel;
        public System.Windows.Forms.Button Wednesdaypanel;
        public System.Windows.Forms.Button Thursdaypanel;
        public System.Windows.Forms.Button Fridaypanel;
        public System.Windows.Forms.Button Saturdaypanel;
        public System.Windows.Forms.Button Sundaypanel;
        public System.Windows.Forms.Button Doctorspanel;

        public MainPaidRegistryBeginPanel()
        {
            InitializeComponent();
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.Doctorspanel = new System.Windows.Forms.Button();
            this.Doctorlabel = new System.Windows.Forms.Label();
            this.Mondaypanel = new System.Windows.Forms.Button();
            this.Thuesdaypanel = new System.Windows.Forms.Button();
            this.Wednesdaypanel = new System.Windows.Forms.Button();
            this.Thursdaypanel = new System.Windows.Forms.Button();
            this.Fridaypanel = new System.Windows.Forms.Button();
            this.Saturdaypanel = new System.Windows.Forms.Button();
            this.Sundaypanel = new System.Windows.Forms.Button();
            this.Doctorspanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Doctorspanel
            // 
            this.Doctorspanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Doctorspanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Doctorspanel.Controls.Add(this.Doctorlabel);
            this.Doctorspanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Doctorspanel.Location = new System.Drawing.Point(0, 0);
            this.Doctorspanel.Name = "Doctorspanel";
            this.Doctorspanel.Size = new System.Drawing.Size(303, 55);
            this.Doctorspanel.TabIndex = 3;
            this.Doctorspanel.UseVisualStyleBackColor = false;
            // 
            // Doctorlabel
            // 
            this.Doctorlabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Doctorlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Doctorlabel.Location = new System.Drawing.Point(0, 0);
            this.Doctorlabel.Name = "Doctorlabel";
            this.Doctorlabel.Size = new System.Drawing.Size(303, 55);
            this.Doctorlabel.TabIndex = 0;
            this.Doctorlabel.Text = "Специальность - ФИО врача";
            this.Doctorlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Mondaypanel
            // 
            this.Mondaypanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Mondaypanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Mondaypanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mondaypanel.Location = new System.Drawing.Point(302, 0);
            this.Mondaypanel.Name = "Mondaypanel";
            this.Mondaypanel.Size = new System.Drawing.Size(88, 55);
            this.Mondaypanel.TabIndex = 4;
            this.Mondaypanel.Text = "Понедельник";
            this.Mondaypanel.UseVisualStyleBackColor = false;
            // 
            // Thuesdaypanel
            // 
            this.Thuesdaypanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Thuesdaypanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Thuesdaypanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Thuesdaypanel.Location = new System.Drawing.Point(389, 0);
            this.Thuesdaypanel.Name = "Thuesdaypanel";
            this.Thuesdaypanel.Size = new System.Drawing.Size(84, 55);
            this.Thuesdaypanel.TabIndex = 4;
            this.Thuesdaypanel.Text = "Вторник";
            this.Thuesdaypanel.UseVisualStyleBackColor = false;
            // 
            // Wednesdaypanel
            // 
            this.Wednesdaypanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Wednesdaypanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Wednesdaypanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wednesdaypanel.Location = new System.Drawing.Point(472, 0);
            this.Wednesdaypanel.Name = "Wednesdaypanel";
            this.Wednesdaypanel.Size = new System.Drawing.Size(84, 55);
            this.Wednesdaypanel.TabIndex = 4;
            this.Wednesdaypanel.Text = "Среда";
            this.Wednesdaypanel.UseVisualStyleBackColor = false;
            // 
            // Thursdaypanel
            // 
            this.Thursdaypanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Thursdaypanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Thursdaypanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Thursdaypanel.Location = new System.Drawing.Point(555, 0);
            this.Thursdaypanel.Name = "Thursdaypanel";
            this.Thursdaypanel.Size = new System.Drawing.Size(84, 55);
            this.Thursdaypanel.TabIndex = 4;
            this.Thursdaypanel.Text = "Четверг";
            this.Thursdaypanel.UseVisualStyleBackColor = false;
            // 
            // Fridaypanel
            // 
            this.Fridaypanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Fridaypanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Fridaypanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Fridaypanel.Location = new System.Drawing.Point(638, 0);
            this.Fridaypanel.Name = "Fridaypanel";
            this.Fridaypanel.Size = new System.Drawing.Size(84, 55);
            this.Fridaypanel.TabIndex = 4;
            this.Fridaypanel.Text = "Пятница";
            this.Fridaypanel.UseVisualStyleBackColor = false;
            // 
            // Saturdaypanel
            // 
            this.Saturdaypanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Saturdaypanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Saturdaypanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Saturdaypanel.Location = new System.Drawing.Point(721, 0);
            this.Saturdaypanel.Name = "Saturdaypanel";
            this.Saturdaypanel.Size = new System.Drawing.Size(84, 55);
            this.Saturdaypanel.TabIndex = 4;
            this.Saturdaypanel.Text = "Суббота";
            this.Saturdaypanel.UseVisualStyleBackColor = false;
            // 
            // Sundaypanel
            // 
            this.Sundaypanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Sundaypanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Sundaypanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sundaypanel.Location = new System.Drawing.Point(804, 0);
            this.Sundaypanel.Name = "Sundaypanel";
            this.Sundaypanel.Size = new System.Drawing.Size(84, 55);
            this.Sundaypanel.TabIndex = 4;
            this.Sundaypanel.Text = "Воскресенье";
            this.Sundaypanel.UseVisualStyleBackColor = false;
            // 
            // MainPaidRegistryBeginPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Controls.Add(this.Sundaypanel);
            this.Controls.Add(this.Saturdaypanel);
            this.Controls.Add(this.Fridaypanel);
            this.Controls.Add(this.Thursdaypanel);
            this.Controls.Add(this.Wednesdaypanel);
            this.Controls.Add(this.Thuesdaypanel);
            this.Controls.Add(this.Mondaypanel);
            this.Controls.Add(this.Doctorspanel);
            this.Name = "MainPaidRegistryBeginPanel";
            this.Size = new System.Drawing.Size(888, 55);
            this.Doctorspanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }


    }
}
