/*
 * Lets the user find, by its key, the number-generator record tied to the AKUZ.EMERGENCY_EVENT
 * entity, see its current next number and enter a new one. The button handler first clears any
 * earlier result, then checks the key's shape. It then runs a single-row query on the key and the
 * entity index and, on a match, makes that record the form's data object. CustomInitControls binds
 * the editable box to that object's NextNumber attribute. The read-only box only shows the value
 * as it was at lookup time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Types;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.UI.ContentEditors.Diagnostics;
using PriteTra.Data.Common;
using PriteTra.Description;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Reporting;

namespace AKUZ.Client
{
    public class NextNumberEditForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private DbcTextBox NumberNameTextBox;
        private System.Windows.Forms.Label label2;
        private GlassButton QueryGenNumberButton;
        private NumberTextBox OldNumberIBNumberTextBox;
        private DbcNumBox NewNumberIBNumberTextBox;

        public NextNumberEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed view of the bound object; it is meaningful only after a successful lookup has
        /// assigned DataObject.
        /// </summary>
        private GEN_NUMBERS GenNumbers { get { return (GEN_NUMBERS)DataObjectAtPath; } }

        protected override void CustomInitControls()
        {
            // The binding targets whatever object is current, so the box edits the record found by
            // the last lookup.
            NewNumberIBNumberTextBox.SetDataPath(GEN_NUMBERS.siaNextNumber);
            Connect(NewNumberIBNumberTextBox);
        }

        private void QueryGenNumberButton_Click(object sender, EventArgs e)
        {
            // Resetting first means a rejected key or a failed lookup leaves no stale record or
            // old number on screen.
            DataObject = null;
            OldNumberIBNumberTextBox.Text = string.Empty;
            DoRefresh();

            Int32 n = 0;
            Criteria MainCriteria;
            QueryResult Result;
            // Only the count of slashes is checked: "a/b/c" gives n = 2 and passes, "a/b" gives 1
            // and fails, and "//" also passes because positions and empty parts are never checked.
            String Key = NumberNameTextBox.Text;
           //проверяем чтобы ключ соответствовал шлаблону
            for (int j = 0; j < Key.Length; j++)
                if (Key[j] == '/')
                    n++;
            // если не соответствут 
            if (n != 2)
            {
                MessageBox.Show("Неверно введен ключ значения", "Ошибка",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // делам запрос на сервер с именем NumberNameTextBox
            Query query = new Query() { EntityName = "AKUZ.GEN_NUMBERS" };
            // Both the key and the emergency-event entity index must match; at most one row comes
            // back, carrying only NextNumber.
            query.Top = 1;
            MainCriteria = new Criteria();
            MainCriteria.Add(new Criterion(GEN_NUMBERS.siaNumberName, new ConstOperand(NumberNameTextBox.Text)));
            MainCriteria.Add(new Criterion(GEN_NUMBERS.siaEntityID, new ConstOperand(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index)));
            query.Condition = MainCriteria;
            query.ReturnAttributes = new PathsCollection(GEN_NUMBERS.siaNextNumber);
            Result = query.Run();
            // если нашли совпадения
            if (Result.Count > 0)
            {
                MessageBox.Show("Объект отвечающий за генерацию номеров ИБ найден");
                DataObject =  (GEN_NUMBERS)Result[0];
                // The box is enabled only while a record is loaded, and the else branch disables
                // it again.
                NewNumberIBNumberTextBox.Enabled = true;
                // The old number is copied once here and does not follow later edits in the
                // new-number box.
                OldNumberIBNumberTextBox.Text = (GenNumbers.NextNumber.Value).ToString();
                DoRefresh();

            }
            else
            {
                MessageBox.Show("Данного ключа не существует", "Ошибка",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                NewNumberIBNumberTextBox.Enabled = false;
            }
        }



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

        #region Component Designer generated code

        /// <summary>
        /// The new-number box accepts values from 0 to 100, and the old-number box is a read-only
        /// integer field that starts at "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NumberNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.QueryGenNumberButton = new PriteTra.UI.GlassButton();
            this.OldNumberIBNumberTextBox = new PriteTra.UI.NumberTextBox();
            this.NewNumberIBNumberTextBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label11.Location = new System.Drawing.Point(13, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 13);
            this.label11.TabIndex = 106;
            this.label11.Text = "Старый номер:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label1.Location = new System.Drawing.Point(13, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Новый номер:";
            // 
            // NumberNameTextBox
            // 
            this.NumberNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumberNameTextBox.Location = new System.Drawing.Point(11, 26);
            this.NumberNameTextBox.Name = "NumberNameTextBox";
            this.NumberNameTextBox.Size = new System.Drawing.Size(202, 20);
            this.NumberNameTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label2.Location = new System.Drawing.Point(13, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 111;
            this.label2.Text = "Ключ значения:";
            // 
            // QueryGenNumberButton
            // 
            this.QueryGenNumberButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.QueryGenNumberButton.BackColor = System.Drawing.Color.Transparent;
            this.QueryGenNumberButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.QueryGenNumberButton.ForeColor = System.Drawing.Color.Black;
            this.QueryGenNumberButton.GlowColor = System.Drawing.Color.Teal;
            this.QueryGenNumberButton.Location = new System.Drawing.Point(219, 24);
            this.QueryGenNumberButton.Name = "QueryGenNumberButton";
            this.QueryGenNumberButton.Size = new System.Drawing.Size(112, 25);
            this.QueryGenNumberButton.TabIndex = 1;
            this.QueryGenNumberButton.Text = "Найти";
            this.QueryGenNumberButton.Click += new System.EventHandler(this.QueryGenNumberButton_Click);
            // 
            // OldNumberIBNumberTextBox
            // 
            this.OldNumberIBNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OldNumberIBNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OldNumberIBNumberTextBox.InputType = PriteTra.UI.NumberEditType.Integer;
            this.OldNumberIBNumberTextBox.Location = new System.Drawing.Point(102, 57);
            this.OldNumberIBNumberTextBox.Name = "OldNumberIBNumberTextBox";
            this.OldNumberIBNumberTextBox.ReadOnly = true;
            this.OldNumberIBNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OldNumberIBNumberTextBox.Size = new System.Drawing.Size(229, 20);
            this.OldNumberIBNumberTextBox.TabIndex = 112;
            this.OldNumberIBNumberTextBox.Text = "0";
            // 
            // NewNumberIBNumberTextBox
            // 
            this.NewNumberIBNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NewNumberIBNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NewNumberIBNumberTextBox.Location = new System.Drawing.Point(102, 83);
            this.NewNumberIBNumberTextBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NewNumberIBNumberTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NewNumberIBNumberTextBox.Name = "NewNumberIBNumberTextBox";
            this.NewNumberIBNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NewNumberIBNumberTextBox.Size = new System.Drawing.Size(229, 20);
            this.NewNumberIBNumberTextBox.TabIndex = 113;
            // 
            // NextNumberEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NewNumberIBNumberTextBox);
            this.Controls.Add(this.OldNumberIBNumberTextBox);
            this.Controls.Add(this.QueryGenNumberButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NumberNameTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label11);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(718, 124);
            this.Name = "NextNumberEditForm";
            this.Size = new System.Drawing.Size(340, 119);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
