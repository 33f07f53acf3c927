namespace AKUZ.Client
{
    partial class CdaDsipandpmoEpicrisForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.button02Delete = new PriteTra.UI.GlassButton();
            this.button01Delete = new PriteTra.UI.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button01Add = new PriteTra.UI.GlassButton();
            this.button02Add = new PriteTra.UI.GlassButton();
            this.button03Delete = new PriteTra.UI.GlassButton();
            this.label3 = new System.Windows.Forms.Label();
            this.button03Add = new PriteTra.UI.GlassButton();
            this.button04Delete = new PriteTra.UI.GlassButton();
            this.label4 = new System.Windows.Forms.Label();
            this.button04Add = new PriteTra.UI.GlassButton();
            this.button05Delete = new PriteTra.UI.GlassButton();
            this.label5 = new System.Windows.Forms.Label();
            this.button05Add = new PriteTra.UI.GlassButton();
            this.button06Delete = new PriteTra.UI.GlassButton();
            this.label6 = new System.Windows.Forms.Label();
            this.button06Add = new PriteTra.UI.GlassButton();
            this.button07Delete = new PriteTra.UI.GlassButton();
            this.label7 = new System.Windows.Forms.Label();
            this.button07Add = new PriteTra.UI.GlassButton();
            this.button08Delete = new PriteTra.UI.GlassButton();
            this.label8 = new System.Windows.Forms.Label();
            this.button08Add = new PriteTra.UI.GlassButton();
            this.button09Delete = new PriteTra.UI.GlassButton();
            this.label9 = new System.Windows.Forms.Label();
            this.button09Add = new PriteTra.UI.GlassButton();
            this.button10Delete = new PriteTra.UI.GlassButton();
            this.label10 = new System.Windows.Forms.Label();
            this.button10Add = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "ЭПИКРИЗ ПО РЕЗУЛЬТАТАМ ДИСПАНСЕРИЗАЦИИ / ПМО";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button10Add);
            this.splitContainer1.Panel2.Controls.Add(this.button09Add);
            this.splitContainer1.Panel2.Controls.Add(this.button08Add);
            this.splitContainer1.Panel2.Controls.Add(this.label10);
            this.splitContainer1.Panel2.Controls.Add(this.button07Add);
            this.splitContainer1.Panel2.Controls.Add(this.label9);
            this.splitContainer1.Panel2.Controls.Add(this.button06Add);
            this.splitContainer1.Panel2.Controls.Add(this.label8);
            this.splitContainer1.Panel2.Controls.Add(this.button05Add);
            this.splitContainer1.Panel2.Controls.Add(this.label7);
            this.splitContainer1.Panel2.Controls.Add(this.button04Add);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.button10Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button03Add);
            this.splitContainer1.Panel2.Controls.Add(this.button09Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.button08Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button02Add);
            this.splitContainer1.Panel2.Controls.Add(this.button07Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.button06Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button01Add);
            this.splitContainer1.Panel2.Controls.Add(this.button05Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.button04Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button03Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button01Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button02Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            this.PrintEpicrisbutton.TabIndex = 25;
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.Size = new System.Drawing.Size(493, 23);
            this.AdditionalDataButton.TabIndex = 5;
            // 
            // button02Delete
            // 
            this.button02Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button02Delete.BackColor = System.Drawing.Color.White;
            this.button02Delete.CornerRadius = 1;
            this.button02Delete.Enabled = false;
            this.button02Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button02Delete.Location = new System.Drawing.Point(474, 191);
            this.button02Delete.Name = "button02Delete";
            this.button02Delete.Size = new System.Drawing.Size(30, 23);
            this.button02Delete.TabIndex = 11;
            this.button02Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button01Delete
            // 
            this.button01Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button01Delete.BackColor = System.Drawing.Color.White;
            this.button01Delete.CornerRadius = 1;
            this.button01Delete.Enabled = false;
            this.button01Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button01Delete.Location = new System.Drawing.Point(474, 162);
            this.button01Delete.Name = "button01Delete";
            this.button01Delete.Size = new System.Drawing.Size(30, 23);
            this.button01Delete.TabIndex = 8;
            this.button01Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "АНАМНЕЗ ЖИЗНИ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ЛЬГОТЫ";
            // 
            // button01Add
            // 
            this.button01Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button01Add.BackColor = System.Drawing.Color.White;
            this.button01Add.CornerRadius = 1;
            this.button01Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button01Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button01Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button01Add.Location = new System.Drawing.Point(394, 162);
            this.button01Add.Name = "button01Add";
            this.button01Add.Size = new System.Drawing.Size(75, 23);
            this.button01Add.TabIndex = 7;
            this.button01Add.Tag = "CDA_SECTION_BENEFITS_DSIPANDPMO";
            this.button01Add.Text = "Добавить";
            this.button01Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button02Add
            // 
            this.button02Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button02Add.BackColor = System.Drawing.Color.White;
            this.button02Add.CornerRadius = 1;
            this.button02Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button02Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button02Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button02Add.Location = new System.Drawing.Point(394, 191);
            this.button02Add.Name = "button02Add";
            this.button02Add.Size = new System.Drawing.Size(75, 23);
            this.button02Add.TabIndex = 10;
            this.button02Add.Tag = "CDA_SECTION_LANAM_DSIPANDPMO";
            this.button02Add.Text = "Добавить";
            this.button02Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button03Delete
            // 
            this.button03Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button03Delete.BackColor = System.Drawing.Color.White;
            this.button03Delete.CornerRadius = 1;
            this.button03Delete.Enabled = false;
            this.button03Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button03Delete.Location = new System.Drawing.Point(474, 220);
            this.button03Delete.Name = "button03Delete";
            this.button03Delete.Size = new System.Drawing.Size(30, 23);
            this.button03Delete.TabIndex = 11;
            this.button03Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(13, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button03Add
            // 
            this.button03Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button03Add.BackColor = System.Drawing.Color.White;
            this.button03Add.CornerRadius = 1;
            this.button03Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button03Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button03Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button03Add.Location = new System.Drawing.Point(394, 220);
            this.button03Add.Name = "button03Add";
            this.button03Add.Size = new System.Drawing.Size(75, 23);
            this.button03Add.TabIndex = 10;
            this.button03Add.Tag = "CDA_SECTION_DOCINFO_DSIPANDPMO";
            this.button03Add.Text = "Добавить";
            this.button03Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button04Delete
            // 
            this.button04Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button04Delete.BackColor = System.Drawing.Color.White;
            this.button04Delete.CornerRadius = 1;
            this.button04Delete.Enabled = false;
            this.button04Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button04Delete.Location = new System.Drawing.Point(474, 249);
            this.button04Delete.Name = "button04Delete";
            this.button04Delete.Size = new System.Drawing.Size(30, 23);
            this.button04Delete.TabIndex = 11;
            this.button04Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(13, 254);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(332, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "ОБЪЕКТИВИЗИРОВАННАЯ ОЦЕНКА СОСТОЯНИЯ БОЛЬНОГО";
            // 
            // button04Add
            // 
            this.button04Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button04Add.BackColor = System.Drawing.Color.White;
            this.button04Add.CornerRadius = 1;
            this.button04Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button04Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button04Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button04Add.Location = new System.Drawing.Point(394, 249);
            this.button04Add.Name = "button04Add";
            this.button04Add.Size = new System.Drawing.Size(75, 23);
            this.button04Add.TabIndex = 10;
            this.button04Add.Tag = "CDA_SECTION_SCORES_DOCVISIT";
            this.button04Add.Text = "Добавить";
            this.button04Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button05Delete
            // 
            this.button05Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button05Delete.BackColor = System.Drawing.Color.White;
            this.button05Delete.CornerRadius = 1;
            this.button05Delete.Enabled = false;
            this.button05Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button05Delete.Location = new System.Drawing.Point(474, 286);
            this.button05Delete.Name = "button05Delete";
            this.button05Delete.Size = new System.Drawing.Size(30, 23);
            this.button05Delete.TabIndex = 11;
            this.button05Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(13, 283);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(286, 26);
            this.label5.TabIndex = 9;
            this.label5.Text = "РЕЗУЛЬТАТЫ ИССЛЕДОВАНИЙ НА ПЕРВОМ ЭТАПЕ \r\nДИСПАНСЕРИЗАЦИИ / НА ПМО";
            // 
            // button05Add
            // 
            this.button05Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button05Add.BackColor = System.Drawing.Color.White;
            this.button05Add.CornerRadius = 1;
            this.button05Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button05Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button05Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button05Add.Location = new System.Drawing.Point(394, 286);
            this.button05Add.Name = "button05Add";
            this.button05Add.Size = new System.Drawing.Size(75, 23);
            this.button05Add.TabIndex = 10;
            this.button05Add.Tag = "CDA_SECTION_PROC_DSIPANDPMO";
            this.button05Add.Text = "Добавить";
            this.button05Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button06Delete
            // 
            this.button06Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button06Delete.BackColor = System.Drawing.Color.White;
            this.button06Delete.CornerRadius = 1;
            this.button06Delete.Enabled = false;
            this.button06Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button06Delete.Location = new System.Drawing.Point(474, 315);
            this.button06Delete.Name = "button06Delete";
            this.button06Delete.Size = new System.Drawing.Size(30, 23);
            this.button06Delete.TabIndex = 11;
            this.button06Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(13, 320);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "МЕРОПРИЯТИЯ";
            // 
            // button06Add
            // 
            this.button06Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button06Add.BackColor = System.Drawing.Color.White;
            this.button06Add.CornerRadius = 1;
            this.button06Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button06Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button06Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button06Add.Location = new System.Drawing.Point(394, 315);
            this.button06Add.Name = "button06Add";
            this.button06Add.Size = new System.Drawing.Size(75, 23);
            this.button06Add.TabIndex = 10;
            this.button06Add.Tag = "CDA_SECTION_MEDEXAMINFO_DSIPANDPMO";
            this.button06Add.Text = "Добавить";
            this.button06Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button07Delete
            // 
            this.button07Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button07Delete.BackColor = System.Drawing.Color.White;
            this.button07Delete.CornerRadius = 1;
            this.button07Delete.Enabled = false;
            this.button07Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button07Delete.Location = new System.Drawing.Point(474, 344);
            this.button07Delete.Name = "button07Delete";
            this.button07Delete.Size = new System.Drawing.Size(30, 23);
            this.button07Delete.TabIndex = 11;
            this.button07Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(13, 349);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(186, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "ВЫЯВЛЕННЫЕ ФАКТОРЫ РИСКА";
            // 
            // button07Add
            // 
            this.button07Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button07Add.BackColor = System.Drawing.Color.White;
            this.button07Add.CornerRadius = 1;
            this.button07Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button07Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button07Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button07Add.Location = new System.Drawing.Point(394, 344);
            this.button07Add.Name = "button07Add";
            this.button07Add.Size = new System.Drawing.Size(75, 23);
            this.button07Add.TabIndex = 10;
            this.button07Add.Tag = "CDA_SECTION_RISKFACTORS_DSIPANDPMO";
            this.button07Add.Text = "Добавить";
            this.button07Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button08Delete
            // 
            this.button08Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button08Delete.BackColor = System.Drawing.Color.White;
            this.button08Delete.CornerRadius = 1;
            this.button08Delete.Enabled = false;
            this.button08Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button08Delete.Location = new System.Drawing.Point(474, 373);
            this.button08Delete.Name = "button08Delete";
            this.button08Delete.Size = new System.Drawing.Size(30, 23);
            this.button08Delete.TabIndex = 11;
            this.button08Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(13, 378);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(172, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "ВЫЯВЛЕННЫЕ ЗАБОЛЕВАНИЯ";
            // 
            // button08Add
            // 
            this.button08Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button08Add.BackColor = System.Drawing.Color.White;
            this.button08Add.CornerRadius = 1;
            this.button08Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button08Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button08Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button08Add.Location = new System.Drawing.Point(394, 373);
            this.button08Add.Name = "button08Add";
            this.button08Add.Size = new System.Drawing.Size(75, 23);
            this.button08Add.TabIndex = 10;
            this.button08Add.Tag = "CDA_SECTION_DGN_DSIPANDPMO";
            this.button08Add.Text = "Добавить";
            this.button08Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button09Delete
            // 
            this.button09Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button09Delete.BackColor = System.Drawing.Color.White;
            this.button09Delete.CornerRadius = 1;
            this.button09Delete.Enabled = false;
            this.button09Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button09Delete.Location = new System.Drawing.Point(474, 402);
            this.button09Delete.Name = "button09Delete";
            this.button09Delete.Size = new System.Drawing.Size(30, 23);
            this.button09Delete.TabIndex = 11;
            this.button09Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(13, 407);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "РЕКОМЕНДАЦИИ";
            // 
            // button09Add
            // 
            this.button09Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button09Add.BackColor = System.Drawing.Color.White;
            this.button09Add.CornerRadius = 1;
            this.button09Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button09Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button09Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button09Add.Location = new System.Drawing.Point(394, 402);
            this.button09Add.Name = "button09Add";
            this.button09Add.Size = new System.Drawing.Size(75, 23);
            this.button09Add.TabIndex = 10;
            this.button09Add.Tag = "CDA_SECTION_REGIME_DSIPANDPMO";
            this.button09Add.Text = "Добавить";
            this.button09Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button10Delete
            // 
            this.button10Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button10Delete.BackColor = System.Drawing.Color.White;
            this.button10Delete.CornerRadius = 1;
            this.button10Delete.Enabled = false;
            this.button10Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button10Delete.Location = new System.Drawing.Point(474, 431);
            this.button10Delete.Name = "button10Delete";
            this.button10Delete.Size = new System.Drawing.Size(30, 23);
            this.button10Delete.TabIndex = 11;
            this.button10Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(13, 436);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(152, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // button10Add
            // 
            this.button10Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button10Add.BackColor = System.Drawing.Color.White;
            this.button10Add.CornerRadius = 1;
            this.button10Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button10Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button10Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button10Add.Location = new System.Drawing.Point(394, 431);
            this.button10Add.Name = "button10Add";
            this.button10Add.Size = new System.Drawing.Size(75, 23);
            this.button10Add.TabIndex = 10;
            this.button10Add.Tag = "CDA_SECTION_LINKDOCS_VMPSMP";
            this.button10Add.Text = "Добавить";
            this.button10Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaDsipandpmoEpicrisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaDsipandpmoEpicrisForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.GlassButton button01Delete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton button02Delete;
        private PriteTra.UI.GlassButton button02Add;
        private PriteTra.UI.GlassButton button01Add;
        private PriteTra.UI.GlassButton button03Add;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.GlassButton button03Delete;
        private PriteTra.UI.GlassButton button04Add;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.GlassButton button04Delete;
        private PriteTra.UI.GlassButton button05Add;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.GlassButton button05Delete;
        private PriteTra.UI.GlassButton button06Add;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.GlassButton button06Delete;
        private PriteTra.UI.GlassButton button07Add;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.GlassButton button07Delete;
        private PriteTra.UI.GlassButton button08Add;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.GlassButton button08Delete;
        private PriteTra.UI.GlassButton button09Add;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.GlassButton button09Delete;
        private PriteTra.UI.GlassButton button10Add;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.GlassButton button10Delete;
    }
}
