/*
 * Lays out yes/no question rows: each bordered panel stretches with the form and holds a label
 * plus right-anchored "Да"/"Нет" choice buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.WinForms.Controls;
using AkuzDataLib.Entities;
using EHRDataLib.Entities;


namespace AKUZ.Client
{
    public partial class ClinicalExaminationReproductiveWomanForm : AKUZDataForm
    {
        private void InitializeComponentPart3()
        {
            this.Question28No.Name = "Question28No";
            this.Question28No.Size = new System.Drawing.Size(46, 24);
            this.Question28No.TabIndex = 1;
            this.Question28No.Text = "Нет";
            // 
            // Question29Panel
            // 
            this.Question29Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question29Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question29Panel.Controls.Add(this.Question29Yes);
            this.Question29Panel.Controls.Add(this.Question29No);
            this.Question29Panel.Controls.Add(this.Question29Label);
            this.Question29Panel.Location = new System.Drawing.Point(6, 50);
            this.Question29Panel.Name = "Question29Panel";
            this.Question29Panel.Size = new System.Drawing.Size(680, 32);
            this.Question29Panel.TabIndex = 77;
            // 
            // Question29Yes
            // 
            this.Question29Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question29Yes.ChoiceIndex = null;
            this.Question29Yes.Location = new System.Drawing.Point(570, 3);
            this.Question29Yes.Name = "Question29Yes";
            this.Question29Yes.Size = new System.Drawing.Size(46, 24);
            this.Question29Yes.TabIndex = 2;
            this.Question29Yes.Text = "Да";
            // 
            // Question29No
            // 
            this.Question29No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question29No.ChoiceIndex = null;
            this.Question29No.Location = new System.Drawing.Point(622, 3);
            this.Question29No.Name = "Question29No";
            this.Question29No.Size = new System.Drawing.Size(46, 24);
            this.Question29No.TabIndex = 3;
            this.Question29No.Text = "Нет";
            // 
            // Question30Panel
            // 
            this.Question30Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question30Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question30Panel.Controls.Add(this.Question30Yes);
            this.Question30Panel.Controls.Add(this.Question30No);
            this.Question30Panel.Controls.Add(this.Question30Label);
            this.Question30Panel.Location = new System.Drawing.Point(6, 81);
            this.Question30Panel.Name = "Question30Panel";
            this.Question30Panel.Size = new System.Drawing.Size(680, 32);
            this.Question30Panel.TabIndex = 79;
            // 
            // Question30Yes
            // 
            this.Question30Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question30Yes.ChoiceIndex = null;
            this.Question30Yes.Location = new System.Drawing.Point(570, 3);
            this.Question30Yes.Name = "Question30Yes";
            this.Question30Yes.Size = new System.Drawing.Size(46, 24);
            this.Question30Yes.TabIndex = 0;
            this.Question30Yes.Text = "Да";
            // 
            // Question30No
            // 
            this.Question30No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question30No.ChoiceIndex = null;
            this.Question30No.Location = new System.Drawing.Point(622, 3);
            this.Question30No.Name = "Question30No";
            this.Question30No.Size = new System.Drawing.Size(46, 24);
            this.Question30No.TabIndex = 1;
            this.Question30No.Text = "Нет";
            // 
            // Question31Panel
            // 
            this.Question31Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question31Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question31Panel.Controls.Add(this.Question31Yes);
            this.Question31Panel.Controls.Add(this.Question31No);
            this.Question31Panel.Controls.Add(this.Question31Label);
            this.Question31Panel.Location = new System.Drawing.Point(6, 112);
            this.Question31Panel.Name = "Question31Panel";
            this.Question31Panel.Size = new System.Drawing.Size(680, 32);
            this.Question31Panel.TabIndex = 81;
            // 
            // Question31Yes
            // 
            this.Question31Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question31Yes.ChoiceIndex = null;
            this.Question31Yes.Location = new System.Drawing.Point(570, 3);
            this.Question31Yes.Name = "Question31Yes";
            this.Question31Yes.Size = new System.Drawing.Size(46, 24);
            this.Question31Yes.TabIndex = 0;
            this.Question31Yes.Text = "Да";
            // 
            // Question31No
            // 
            this.Question31No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question31No.ChoiceIndex = null;
            this.Question31No.Location = new System.Drawing.Point(622, 3);
            this.Question31No.Name = "Question31No";
            this.Question31No.Size = new System.Drawing.Size(46, 24);
            this.Question31No.TabIndex = 1;
            this.Question31No.Text = "Нет";
            // 
            // Question32Panel
            // 
            this.Question32Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question32Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question32Panel.Controls.Add(this.Question32Yes);
            this.Question32Panel.Controls.Add(this.Question32No);
            this.Question32Panel.Controls.Add(this.Question32Label);
            this.Question32Panel.Location = new System.Drawing.Point(6, 143);
            this.Question32Panel.Name = "Question32Panel";
            this.Question32Panel.Size = new System.Drawing.Size(680, 32);
            this.Question32Panel.TabIndex = 83;
            // 
            // Question32Yes
            // 
            this.Question32Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question32Yes.ChoiceIndex = null;
            this.Question32Yes.Location = new System.Drawing.Point(570, 3);
            this.Question32Yes.Name = "Question32Yes";
            this.Question32Yes.Size = new System.Drawing.Size(46, 24);
            this.Question32Yes.TabIndex = 0;
            this.Question32Yes.Text = "Да";
            // 
            // Question32No
            // 
            this.Question32No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question32No.ChoiceIndex = null;
            this.Question32No.Location = new System.Drawing.Point(622, 3);
            this.Question32No.Name = "Question32No";
            this.Question32No.Size = new System.Drawing.Size(46, 24);
            this.Question32No.TabIndex = 1;
            this.Question32No.Text = "Нет";
            // 
            // Question33Panel
            // 
            this.Question33Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question33Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question33Panel.Controls.Add(this.Question33Yes);
            this.Question33Panel.Controls.Add(this.Question33No);
            this.Question33Panel.Controls.Add(this.Question33Label);
            this.Question33Panel.Location = new System.Drawing.Point(6, 173);
            this.Question33Panel.Name = "Question33Panel";
            this.Question33Panel.Size = new System.Drawing.Size(680, 32);
            this.Question33Panel.TabIndex = 85;
            // 
            // Question33Yes
            // 
            this.Question33Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question33Yes.ChoiceIndex = null;
            this.Question33Yes.Location = new System.Drawing.Point(570, 3);
            this.Question33Yes.Name = "Question33Yes";
            this.Question33Yes.Size = new System.Drawing.Size(46, 24);
            this.Question33Yes.TabIndex = 0;
            this.Question33Yes.Text = "Да";
            // 
            // Question33No
            // 
            this.Question33No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question33No.ChoiceIndex = null;
            this.Question33No.Location = new System.Drawing.Point(622, 3);
            this.Question33No.Name = "Question33No";
            this.Question33No.Size = new System.Drawing.Size(46, 24);
            this.Question33No.TabIndex = 1;
            this.Question33No.Text = "Нет";
            // 
            // Question34Panel
            // 
            this.Question34Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question34Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question34Panel.Controls.Add(this.Question34Yes);
            this.Question34Panel.Controls.Add(this.Question34No);
            this.Question34Panel.Controls.Add(this.Question34Label);
            this.Question34Panel.Location = new System.Drawing.Point(6, 204);
            this.Question34Panel.Name = "Question34Panel";
            this.Question34Panel.Size = new System.Drawing.Size(680, 32);
            this.Question34Panel.TabIndex = 87;
            // 
            // Question34Yes
            // 
            this.Question34Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question34Yes.ChoiceIndex = null;
            this.Question34Yes.Location = new System.Drawing.Point(570, 3);
            this.Question34Yes.Name = "Question34Yes";
            this.Question34Yes.Size = new System.Drawing.Size(46, 24);
            this.Question34Yes.TabIndex = 0;
            this.Question34Yes.Text = "Да";
            // 
            // Question34No
            // 
            this.Question34No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question34No.ChoiceIndex = null;
            this.Question34No.Location = new System.Drawing.Point(622, 3);
            this.Question34No.Name = "Question34No";
            this.Question34No.Size = new System.Drawing.Size(46, 24);
            this.Question34No.TabIndex = 1;
            this.Question34No.Text = "Нет";
            // 
            // Question35Panel
            // 
            this.Question35Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question35Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question35Panel.Controls.Add(this.Question35Yes);
            this.Question35Panel.Controls.Add(this.Question35Label);
            this.Question35Panel.Controls.Add(this.Question35No);
            this.Question35Panel.Location = new System.Drawing.Point(6, 235);
            this.Question35Panel.Name = "Question35Panel";
            this.Question35Panel.Size = new System.Drawing.Size(680, 32);
            this.Question35Panel.TabIndex = 89;
            // 
            // Question35Yes
            // 
            this.Question35Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question35Yes.ChoiceIndex = null;
            this.Question35Yes.Location = new System.Drawing.Point(570, 3);
            this.Question35Yes.Name = "Question35Yes";
            this.Question35Yes.Size = new System.Drawing.Size(46, 24);
            this.Question35Yes.TabIndex = 0;
            this.Question35Yes.Text = "Да";
            // 
            // Question35No
            // 
            this.Question35No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question35No.ChoiceIndex = null;
            this.Question35No.Location = new System.Drawing.Point(622, 3);
            this.Question35No.Name = "Question35No";
            this.Question35No.Size = new System.Drawing.Size(46, 24);
            this.Question35No.TabIndex = 1;
            this.Question35No.Text = "Нет";
            // 
            // Question36Panel
            // 
            this.Question36Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question36Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question36Panel.Controls.Add(this.Question36Yes);
            this.Question36Panel.Controls.Add(this.Question36No);
            this.Question36Panel.Controls.Add(this.Question36Label);
            this.Question36Panel.Location = new System.Drawing.Point(9, 19);
            this.Question36Panel.Name = "Question36Panel";
            this.Question36Panel.Size = new System.Drawing.Size(680, 32);
            this.Question36Panel.TabIndex = 91;
            // 
            // Question36Yes
            // 
            this.Question36Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question36Yes.ChoiceIndex = null;
            this.Question36Yes.Location = new System.Drawing.Point(570, 3);
            this.Question36Yes.Name = "Question36Yes";
            this.Question36Yes.Size = new System.Drawing.Size(46, 24);
            this.Question36Yes.TabIndex = 0;
            this.Question36Yes.Text = "Да";
            // 
            // Question36No
            // 
            this.Question36No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question36No.ChoiceIndex = null;
            this.Question36No.Location = new System.Drawing.Point(622, 3);
            this.Question36No.Name = "Question36No";
            this.Question36No.Size = new System.Drawing.Size(46, 24);
            this.Question36No.TabIndex = 1;
            this.Question36No.Text = "Нет";
            // 
            // Question37Panel
            // 
            this.Question37Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question37Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question37Panel.Controls.Add(this.Question37Yes);
            this.Question37Panel.Controls.Add(this.Question37No);
            this.Question37Panel.Controls.Add(this.Question37Label);
            this.Question37Panel.Location = new System.Drawing.Point(9, 50);
            this.Question37Panel.Name = "Question37Panel";
            this.Question37Panel.Size = new System.Drawing.Size(680, 32);
            this.Question37Panel.TabIndex = 93;
            // 
            // Question37Yes
            // 
            this.Question37Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question37Yes.ChoiceIndex = null;
            this.Question37Yes.Location = new System.Drawing.Point(570, 3);
            this.Question37Yes.Name = "Question37Yes";
            this.Question37Yes.Size = new System.Drawing.Size(46, 24);
            this.Question37Yes.TabIndex = 0;
            this.Question37Yes.Text = "Да";
            // 
            // Question37No
            // 
            this.Question37No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question37No.ChoiceIndex = null;
            this.Question37No.Location = new System.Drawing.Point(622, 3);
            this.Question37No.Name = "Question37No";
            this.Question37No.Size = new System.Drawing.Size(46, 24);
            this.Question37No.TabIndex = 1;
            this.Question37No.Text = "Нет";
            // 
            // Question38Panel
            // 
            this.Question38Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question38Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question38Panel.Controls.Add(this.Question38Yes);
            this.Question38Panel.Controls.Add(this.Question38No);
            this.Question38Panel.Controls.Add(this.Question38Label);
            this.Question38Panel.Location = new System.Drawing.Point(9, 81);
            this.Question38Panel.Name = "Question38Panel";
            this.Question38Panel.Size = new System.Drawing.Size(680, 32);
            this.Question38Panel.TabIndex = 95;
            // 
            // Question38Yes
            // 
            this.Question38Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question38Yes.ChoiceIndex = null;
            this.Question38Yes.Location = new System.Drawing.Point(570, 3);
            this.Question38Yes.Name = "Question38Yes";
            this.Question38Yes.Size = new System.Drawing.Size(46, 24);
            this.Question38Yes.TabIndex = 0;
            this.Question38Yes.Text = "Да";
            // 
            // Question38No
            // 
            this.Question38No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question38No.ChoiceIndex = null;
            this.Question38No.Location = new System.Drawing.Point(622, 3);
            this.Question38No.Name = "Question38No";
            this.Question38No.Size = new System.Drawing.Size(46, 24);
            this.Question38No.TabIndex = 1;
            this.Question38No.Text = "Нет";
            // 
            // Question39Panel
            // 
            this.Question39Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question39Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question39Panel.Controls.Add(this.Question39Yes);
            this.Question39Panel.Controls.Add(this.Question39No);
            this.Question39Panel.Controls.Add(this.Question39Label);
            this.Question39Panel.Location = new System.Drawing.Point(9, 112);
            this.Question39Panel.Name = "Question39Panel";
            this.Question39Panel.Size = new System.Drawing.Size(680, 32);
            this.Question39Panel.TabIndex = 97;
            // 
            // Question39Yes
            // 
            this.Question39Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question39Yes.ChoiceIndex = null;
            this.Question39Yes.Location = new System.Drawing.Point(570, 3);
            this.Question39Yes.Name = "Question39Yes";
            this.Question39Yes.Size = new System.Drawing.Size(46, 24);
            this.Question39Yes.TabIndex = 0;
            this.Question39Yes.Text = "Да";
            // 
            // Question39No
            // 
            this.Question39No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question39No.ChoiceIndex = null;
            this.Question39No.Location = new System.Drawing.Point(622, 3);
            this.Question39No.Name = "Question39No";
            this.Question39No.Size = new System.Drawing.Size(46, 24);
            this.Question39No.TabIndex = 1;
            this.Question39No.Text = "Нет";
            // 
            // Question40Panel
            // 
            this.Question40Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question40Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question40Panel.Controls.Add(this.Question40Yes);
            this.Question40Panel.Controls.Add(this.Question40No);
            this.Question40Panel.Controls.Add(this.Question40Label);
            this.Question40Panel.Location = new System.Drawing.Point(9, 143);
            this.Question40Panel.Name = "Question40Panel";
            this.Question40Panel.Size = new System.Drawing.Size(680, 32);
            this.Question40Panel.TabIndex = 99;
            // 
            // Question40Yes
            // 
            this.Question40Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question40Yes.ChoiceIndex = null;
            this.Question40Yes.Location = new System.Drawing.Point(570, 3);
            this.Question40Yes.Name = "Question40Yes";
            this.Question40Yes.Size = new System.Drawing.Size(46, 24);
            this.Question40Yes.TabIndex = 0;
            this.Question40Yes.Text = "Да";
            // 
            // Question40No
            // 
            this.Question40No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question40No.ChoiceIndex = null;
            this.Question40No.Location = new System.Drawing.Point(622, 3);
            this.Question40No.Name = "Question40No";
            this.Question40No.Size = new System.Drawing.Size(46, 24);
            this.Question40No.TabIndex = 1;
            this.Question40No.Text = "Нет";
            // 
            // Question41Panel
            // 
            this.Question41Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question41Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question41Panel.Controls.Add(this.Question41Yes);
            this.Question41Panel.Controls.Add(this.Question41No);
            this.Question41Panel.Controls.Add(this.Question41Label);
            this.Question41Panel.Location = new System.Drawing.Point(9, 174);
            this.Question41Panel.Name = "Question41Panel";
            this.Question41Panel.Size = new System.Drawing.Size(680, 32);
            this.Question41Panel.TabIndex = 101;
            // 
            // Question41Yes
            // 
            this.Question41Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question41Yes.ChoiceIndex = null;
            this.Question41Yes.Location = new System.Drawing.Point(570, 3);
            this.Question41Yes.Name = "Question41Yes";
            this.Question41Yes.Size = new System.Drawing.Size(46, 24);
            this.Question41Yes.TabIndex = 0;
            this.Question41Yes.Text = "Да";
            // 
            // Question41No
            // 
            this.Question41No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question41No.ChoiceIndex = null;
            this.Question41No.Location = new System.Drawing.Point(622, 3);
            this.Question41No.Name = "Question41No";
            this.Question41No.Size = new System.Drawing.Size(46, 24);
            this.Question41No.TabIndex = 1;
            this.Question41No.Text = "Нет";
            // 
            // Question42Panel
            // 
            this.Question42Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question42Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question42Panel.Controls.Add(this.Question42Yes);
            this.Question42Panel.Controls.Add(this.Question42No);
            this.Question42Panel.Controls.Add(this.Question42Label);
            this.Question42Panel.Location = new System.Drawing.Point(9, 205);
            this.Question42Panel.Name = "Question42Panel";
            this.Question42Panel.Size = new System.Drawing.Size(680, 32);
            this.Question42Panel.TabIndex = 103;
            // 
            // Question42Yes
            // 
            this.Question42Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question42Yes.ChoiceIndex = null;
            this.Question42Yes.Location = new System.Drawing.Point(570, 3);
            this.Question42Yes.Name = "Question42Yes";
            this.Question42Yes.Size = new System.Drawing.Size(46, 24);
            this.Question42Yes.TabIndex = 0;
            this.Question42Yes.Text = "Да";
            // 
            // Question42No
            // 
            this.Question42No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question42No.ChoiceIndex = null;
            this.Question42No.Location = new System.Drawing.Point(622, 3);
            this.Question42No.Name = "Question42No";
            this.Question42No.Size = new System.Drawing.Size(46, 24);
            this.Question42No.TabIndex = 1;
            this.Question42No.Text = "Нет";
            // 
            // Question43Panel
            // 
            this.Question43Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question43Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question43Panel.Controls.Add(this.Question43Yes);
            this.Question43Panel.Controls.Add(this.Question43No);
            this.Question43Panel.Controls.Add(this.Question43Label);
            this.Question43Panel.Location = new System.Drawing.Point(9, 236);
            this.Question43Panel.Name = "Question43Panel";
            this.Question43Panel.Size = new System.Drawing.Size(680, 32);
            this.Question43Panel.TabIndex = 105;
            // 
            // Question43Yes
            // 
            this.Question43Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question43Yes.ChoiceIndex = null;
            this.Question43Yes.Location = new System.Drawing.Point(570, 3);
            this.Question43Yes.Name = "Question43Yes";
            this.Question43Yes.Size = new System.Drawing.Size(46, 24);
            this.Question43Yes.TabIndex = 0;
            this.Question43Yes.Text = "Да";
            // 
            // Question43No
            // 
            this.Question43No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question43No.ChoiceIndex = null;
            this.Question43No.Location = new System.Drawing.Point(622, 3);
            this.Question43No.Name = "Question43No";
            this.Question43No.Size = new System.Drawing.Size(46, 24);
            this.Question43No.TabIndex = 1;
            this.Question43No.Text = "Нет";
            // 
            // Question44Panel
            // 
            this.Question44Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question44Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question44Panel.Controls.Add(this.Question44Yes);
            this.Question44Panel.Controls.Add(this.Question44No);
            this.Question44Panel.Controls.Add(this.Question44Label);
            this.Question44Panel.Location = new System.Drawing.Point(9, 267);
            this.Question44Panel.Name = "Question44Panel";
            this.Question44Panel.Size = new System.Drawing.Size(680, 32);
            this.Question44Panel.TabIndex = 107;
            // 
            // Question44Yes
            // 
            this.Question44Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question44Yes.ChoiceIndex = null;
            this.Question44Yes.Location = new System.Drawing.Point(570, 3);
            this.Question44Yes.Name = "Question44Yes";
            this.Question44Yes.Size = new System.Drawing.Size(46, 24);
            this.Question44Yes.TabIndex = 0;
            this.Question44Yes.Text = "Да";
            // 
            // Question44No
            // 
            this.Question44No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question44No.ChoiceIndex = null;
            this.Question44No.Location = new System.Drawing.Point(622, 3);
            this.Question44No.Name = "Question44No";
            this.Question44No.Size = new System.Drawing.Size(46, 24);
            this.Question44No.TabIndex = 1;
            this.Question44No.Text = "Нет";
            // 
            // Question45Panel
            // 
            this.Question45Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question45Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question45Panel.Controls.Add(this.Question45Yes);
            this.Question45Panel.Controls.Add(this.Question45No);
            this.Question45Panel.Controls.Add(this.Question45Label);
            this.Question45Panel.Location = new System.Drawing.Point(9, 298);
            this.Question45Panel.Name = "Question45Panel";
            this.Question45Panel.Size = new System.Drawing.Size(680, 32);
            this.Question45Panel.TabIndex = 109;
            // 
            // Question45Yes
            // 
            this.Question45Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question45Yes.ChoiceIndex = null;
            this.Question45Yes.Location = new System.Drawing.Point(570, 3);
            this.Question45Yes.Name = "Question45Yes";
            this.Question45Yes.Size = new System.Drawing.Size(46, 24);
            this.Question45Yes.TabIndex = 0;
            this.Question45Yes.Text = "Да";
            // 
            // Question45No
            // 
            this.Question45No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question45No.ChoiceIndex = null;
            this.Question45No.Location = new System.Drawing.Point(622, 3);
            this.Question45No.Name = "Question45No";
            this.Question45No.Size = new System.Drawing.Size(46, 24);
            this.Question45No.TabIndex = 1;
            this.Question45No.Text = "Нет";
            // 
            // Question46Panel
            // 
            this.Question46Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question46Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question46Panel.Controls.Add(this.Question46Yes);
            this.Question46Panel.Controls.Add(this.Question46No);
            this.Question46Panel.Controls.Add(this.Question46Label);
            this.Question46Panel.Location = new System.Drawing.Point(9, 329);
            this.Question46Panel.Name = "Question46Panel";
            this.Question46Panel.Size = new System.Drawing.Size(680, 32);
            this.Question46Panel.TabIndex = 111;
            // 
            // Question46Yes
            // 
            this.Question46Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question46Yes.ChoiceIndex = null;
            this.Question46Yes.Location = new System.Drawing.Point(570, 3);
            this.Question46Yes.Name = "Question46Yes";
            this.Question46Yes.Size = new System.Drawing.Size(46, 24);
            this.Question46Yes.TabIndex = 0;
            this.Question46Yes.Text = "Да";
            // 
            // Question46No
            // 
            this.Question46No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question46No.ChoiceIndex = null;
            this.Question46No.Location = new System.Drawing.Point(622, 3);
            this.Question46No.Name = "Question46No";
            this.Question46No.Size = new System.Drawing.Size(46, 24);
            this.Question46No.TabIndex = 1;
            this.Question46No.Text = "Нет";
            // 
            // Question47Panel
            // 
            this.Question47Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question47Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question47Panel.Controls.Add(this.Question47Yes);
            this.Question47Panel.Controls.Add(this.Question47Label);
            this.Question47Panel.Controls.Add(this.Question47No);
            this.Question47Panel.Location = new System.Drawing.Point(9, 360);
            this.Question47Panel.Name = "Question47Panel";
            this.Question47Panel.Size = new System.Drawing.Size(680, 32);
            this.Question47Panel.TabIndex = 113;
            // 
            // Question47Yes
            // 
            this.Question47Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question47Yes.ChoiceIndex = null;
            this.Question47Yes.Location = new System.Drawing.Point(570, 3);
            this.Question47Yes.Name = "Question47Yes";
            this.Question47Yes.Size = new System.Drawing.Size(46, 24);
            this.Question47Yes.TabIndex = 0;
            this.Question47Yes.Text = "Да";
            // 
            // Question47No
            // 
            this.Question47No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question47No.ChoiceIndex = null;
            this.Question47No.Location = new System.Drawing.Point(622, 3);
            this.Question47No.Name = "Question47No";
            this.Question47No.Size = new System.Drawing.Size(46, 24);
            this.Question47No.TabIndex = 1;
            this.Question47No.Text = "Нет";
            // 
            // Question48Panel
            // 
            this.Question48Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question48Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question48Panel.Controls.Add(this.Question48Label);
            this.Question48Panel.Controls.Add(this.Question48Yes);
            this.Question48Panel.Controls.Add(this.Question48No);
            this.Question48Panel.Location = new System.Drawing.Point(9, 18);
            this.Question48Panel.Name = "Question48Panel";
            this.Question48Panel.Size = new System.Drawing.Size(685, 32);
            this.Question48Panel.TabIndex = 115;
            // 
            // Question48Yes
            // 
            this.Question48Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question48Yes.ChoiceIndex = null;
            this.Question48Yes.Location = new System.Drawing.Point(577, 3);
            this.Question48Yes.Name = "Question48Yes";
            this.Question48Yes.Size = new System.Drawing.Size(46, 24);
            this.Question48Yes.TabIndex = 0;
            this.Question48Yes.Text = "Да";
            // 
            // Question48No
            // 
            this.Question48No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question48No.ChoiceIndex = null;
            this.Question48No.Location = new System.Drawing.Point(629, 3);
            this.Question48No.Name = "Question48No";
            this.Question48No.Size = new System.Drawing.Size(46, 24);
            this.Question48No.TabIndex = 1;
            this.Question48No.Text = "Нет";
            // 
            // Question49Panel
            // 
            this.Question49Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question49Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question49Panel.Controls.Add(this.Question49Yes);
            this.Question49Panel.Controls.Add(this.Question49Label);
            this.Question49Panel.Controls.Add(this.Question49No);
            this.Question49Panel.Location = new System.Drawing.Point(9, 49);
            this.Question49Panel.Name = "Question49Panel";
            this.Question49Panel.Size = new System.Drawing.Size(685, 32);
            this.Question49Panel.TabIndex = 117;
            // 
            // Question49Yes
            // 
            this.Question49Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question49Yes.ChoiceIndex = null;
            this.Question49Yes.Location = new System.Drawing.Point(577, 3);
            this.Question49Yes.Name = "Question49Yes";
            this.Question49Yes.Size = new System.Drawing.Size(46, 24);
            this.Question49Yes.TabIndex = 0;
            this.Question49Yes.Text = "Да";
            // 
            // Question49No
            // 
            this.Question49No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question49No.ChoiceIndex = null;
            this.Question49No.Location = new System.Drawing.Point(629, 3);
            this.Question49No.Name = "Question49No";
            this.Question49No.Size = new System.Drawing.Size(46, 24);
            this.Question49No.TabIndex = 1;
            this.Question49No.Text = "Нет";
            // 
            // Question50Panel
            // 
            this.Question50Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question50Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question50Panel.Controls.Add(this.Question50Yes);
            this.Question50Panel.Controls.Add(this.Question50No);
            this.Question50Panel.Controls.Add(this.Question50Label);
            this.Question50Panel.Location = new System.Drawing.Point(9, 78);
            this.Question50Panel.Name = "Question50Panel";
            this.Question50Panel.Size = new System.Drawing.Size(685, 32);
            this.Question50Panel.TabIndex = 119;
            // 
            // Question50Yes
            // 
            this.Question50Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question50Yes.ChoiceIndex = null;
            this.Question50Yes.Location = new System.Drawing.Point(577, 3);
            this.Question50Yes.Name = "Question50Yes";
            this.Question50Yes.Size = new System.Drawing.Size(46, 24);
            this.Question50Yes.TabIndex = 0;
            this.Question50Yes.Text = "Да";
            // 
            // Question50No
            // 
            this.Question50No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question50No.ChoiceIndex = null;
            this.Question50No.Location = new System.Drawing.Point(629, 3);
            this.Question50No.Name = "Question50No";
            this.Question50No.Size = new System.Drawing.Size(46, 24);
            this.Question50No.TabIndex = 1;
            this.Question50No.Text = "Нет";
            // 
            // Question51Panel
            // 
            this.Question51Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question51Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question51Panel.Controls.Add(this.Question51Yes);
            this.Question51Panel.Controls.Add(this.Question51No);
            this.Question51Panel.Controls.Add(this.Question51Label);
            this.Question51Panel.Location = new System.Drawing.Point(9, 109);
            this.Question51Panel.Name = "Question51Panel";
            this.Question51Panel.Size = new System.Drawing.Size(685, 32);
            this.Question51Panel.TabIndex = 121;
            // 
            // Question51Yes
            // 
            this.Question51Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question51Yes.ChoiceIndex = null;
            this.Question51Yes.Location = new System.Drawing.Point(577, 3);
            this.Question51Yes.Name = "Question51Yes";
            this.Question51Yes.Size = new System.Drawing.Size(46, 24);
            this.Question51Yes.TabIndex = 0;
            this.Question51Yes.Text = "Да";
            // 
            // Question51No
            // 
            this.Question51No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question51No.ChoiceIndex = null;
            this.Question51No.Location = new System.Drawing.Point(629, 3);
            this.Question51No.Name = "Question51No";
            this.Question51No.Size = new System.Drawing.Size(46, 24);
            this.Question51No.TabIndex = 1;
            this.Question51No.Text = "Нет";
            // 
            // Question52Panel
            // 
            this.Question52Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question52Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question52Panel.Controls.Add(this.Question52Label);
            this.Question52Panel.Controls.Add(this.Question52Yes);
            this.Question52Panel.Controls.Add(this.Question52No);
            this.Question52Panel.Location = new System.Drawing.Point(9, 19);
            this.Question52Panel.Name = "Question52Panel";
            this.Question52Panel.Size = new System.Drawing.Size(685, 32);
            this.Question52Panel.TabIndex = 123;
            // 
            // Question52Yes
            // 
            this.Question52Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question52Yes.ChoiceIndex = null;
            this.Question52Yes.Location = new System.Drawing.Point(577, 3);
            this.Question52Yes.Name = "Question52Yes";
            this.Question52Yes.Size = new System.Drawing.Size(46, 24);
            this.Question52Yes.TabIndex = 0;
            this.Question52Yes.Text = "Да";
            // 
            // Question52No
            // 
            this.Question52No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question52No.ChoiceIndex = null;
            this.Question52No.Location = new System.Drawing.Point(629, 3);
            this.Question52No.Name = "Question52No";
            this.Question52No.Size = new System.Drawing.Size(46, 24);
            this.Question52No.TabIndex = 1;
            this.Question52No.Text = "Нет";
            // 
            // Question53Panel
            // 
            this.Question53Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question53Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question53Panel.Controls.Add(this.Question53Yes);
            this.Question53Panel.Controls.Add(this.Question53No);
            this.Question53Panel.Controls.Add(this.Question53Label);
            this.Question53Panel.Location = new System.Drawing.Point(9, 50);
            this.Question53Panel.Name = "Question53Panel";
            this.Question53Panel.Size = new System.Drawing.Size(685, 32);
            this.Question53Panel.TabIndex = 125;
            // 
            // Question53Yes
            // 
            this.Question53Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question53Yes.ChoiceIndex = null;
            this.Question53Yes.Location = new System.Drawing.Point(577, 1);
            this.Question53Yes.Name = "Question53Yes";
            this.Question53Yes.Size = new System.Drawing.Size(46, 24);
            this.Question53Yes.TabIndex = 0;
            this.Question53Yes.Text = "Да";
            // 
            // Question53No
            // 
            this.Question53No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question53No.ChoiceIndex = null;
            this.Question53No.Location = new System.Drawing.Point(629, 1);
            this.Question53No.Name = "Question53No";
            this.Question53No.Size = new System.Drawing.Size(46, 24);
            this.Question53No.TabIndex = 1;
            this.Question53No.Text = "Нет";
            // 
            // Question54Panel
            // 
            this.Question54Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question54Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question54Panel.Controls.Add(this.akuzNumBox2);
            this.Question54Panel.Controls.Add(this.dbcRadioPanelButton2);
            this.Question54Panel.Controls.Add(this.Question54Label);
            this.Question54Panel.Controls.Add(this.dbcRadioPanelButton1);
            this.Question54Panel.Controls.Add(this.Question54Yes);
            this.Question54Panel.Controls.Add(this.Question54No);
            this.Question54Panel.Location = new System.Drawing.Point(9, 81);
            this.Question54Panel.Name = "Question54Panel";
            this.Question54Panel.Size = new System.Drawing.Size(685, 45);
            this.Question54Panel.TabIndex = 127;
            // 
            // akuzNumBox2
            // 
            this.akuzNumBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.akuzNumBox2.Editing = false;
            this.akuzNumBox2.Location = new System.Drawing.Point(624, -1512);
            this.akuzNumBox2.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.akuzNumBox2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.akuzNumBox2.Name = "akuzNumBox2";
            this.akuzNumBox2.Size = new System.Drawing.Size(43, 20);
            this.akuzNumBox2.TabIndex = 33;
            // 
            // dbcRadioPanelButton2
            // 
            this.dbcRadioPanelButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanelButton2.ChoiceIndex = null;
            this.dbcRadioPanelButton2.Location = new System.Drawing.Point(528, 63);
            this.dbcRadioPanelButton2.Name = "dbcRadioPanelButton2";
            this.dbcRadioPanelButton2.Size = new System.Drawing.Size(50, 24);
            this.dbcRadioPanelButton2.TabIndex = 0;
            this.dbcRadioPanelButton2.Text = "Да";
            // 
            // Question54Label
            // 
            this.Question54Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question54Label.Location = new System.Drawing.Point(3, 6);
            this.Question54Label.Name = "Question54Label";
            this.Question54Label.Size = new System.Drawing.Size(491, 30);
            this.Question54Label.TabIndex = 125;
            this.Question54Label.Text = "54. высыпания или выделения из половых путей (бели), вызывающие дискомфорт (жжен" +
    "ие, зуд, неприятный запах)?";
            // 
            // dbcRadioPanelButton1
            // 
            this.dbcRadioPanelButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanelButton1.ChoiceIndex = null;
            this.dbcRadioPanelButton1.Location = new System.Drawing.Point(580, 63);
            this.dbcRadioPanelButton1.Name = "dbcRadioPanelButton1";
            this.dbcRadioPanelButton1.Size = new System.Drawing.Size(50, 24);
            this.dbcRadioPanelButton1.TabIndex = 1;
            this.dbcRadioPanelButton1.Text = "Нет";
            // 
            // Question54Yes
            // 
            this.Question54Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question54Yes.ChoiceIndex = null;
            this.Question54Yes.Location = new System.Drawing.Point(577, 3);
            this.Question54Yes.Name = "Question54Yes";
            this.Question54Yes.Size = new System.Drawing.Size(46, 24);
            this.Question54Yes.TabIndex = 0;
            this.Question54Yes.Text = "Да";
            // 
            // Question54No
            // 
            this.Question54No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question54No.ChoiceIndex = null;
            this.Question54No.Location = new System.Drawing.Point(629, 3);
            this.Question54No.Name = "Question54No";
            this.Question54No.Size = new System.Drawing.Size(46, 24);
            this.Question54No.TabIndex = 1;
            this.Question54No.Text = "Нет";
            // 
            // Question55Panel
            // 
            this.Question55Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
        }
    }
}
