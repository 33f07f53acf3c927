/*
 * Editor panel for a PATIENT_REGIMEN record that binds a date box and two lookup boxes to the
 * record's fields. CustomInitControls gives each control its field path and registers it through
 * Connect. RefreshData locks the date box once the record has a date. Each time a selection starts
 * in the table-of-feed lookup, its hidden filter is rebuilt from the record's DateIn and
 * LocalConfiguration.LpuMain.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class PatientRegimenForm : AKUZDataForm
    {
        private IContainer components;
        private PriteTra.UI.VCLibDateBox DateInVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox TableOfFeedVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus99JSKIULHDVCLibLinkBox;
        private System.Windows.Forms.Label DateInLabel;
        private System.Windows.Forms.Label TableOfFeedLabel;
        private System.Windows.Forms.Label EhrRus99JSKIULHDLabel;
        #region Data Constructors
        /// <summary>
        /// The cast is repeated on every access, so a DataObjectAtPath of any other type throws
        /// InvalidCastException wherever this property is read.
        /// </summary>
        private PATIENT_REGIMEN PatientRegimen { get { return (PATIENT_REGIMEN)DataObjectAtPath; } }

        public PatientRegimenForm()
        {
            InitializeComponent();
        }
        #endregion
        #region Init

        protected override void CustomInitControls()
        {
            this.DateInVCLibDateBox.SetDataPath(PATIENT_REGIMEN.siaDateIn);
            Connect(this.DateInVCLibDateBox);

            this.TableOfFeedVCLibLinkBox.SetDataPath(PATIENT_REGIMEN.sipTableOfFeed);
            Connect(this.TableOfFeedVCLibLinkBox);

            this.EhrRus99JSKIULHDVCLibLinkBox.SetDataPath(PATIENT_REGIMEN.sipEhrRus99JSKIULHD);
            Connect(this.EhrRus99JSKIULHDVCLibLinkBox);
        }
        #endregion

        public override void RefreshData()
        {
            // The designer makes the date box read-only. It is unlocked only while the date is
            // empty, before the base refresh runs, and locked again once a date exists.
            DateInVCLibDateBox.ForceReadOnly = !PatientRegimen.DateIn.IsNull;
            base.RefreshData();
        }

        /// <summary>
        /// Runs each time a selection starts, so the filter always reflects the current DateIn
        /// rather than the value it had when the form opened.
        /// </summary>
        private void TableOfFeedVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            Criteria c = new Criteria();
            if (!PatientRegimen.DateIn.IsNull)
            {

                // Keeps only tables that have started on or before the regimen date.
                c.Add(new Criterion(new Path(TABLE_OF_FEED.siaStartDate), new ConstOperand(PatientRegimen.DateIn.Value), CriterionOperator.LessOrEqual));

                // An open end date (null) or an end on or after DateIn passes, so a table that
                // ended the day before DateIn is excluded.
                Criteria orCriteria1 = new Criteria(ConditionType.Or);
                orCriteria1.Add(new Criterion(new Path(TABLE_OF_FEED.siaEndDate), new ConstOperand(null)));
                orCriteria1.Add(new Criterion(new Path(TABLE_OF_FEED.siaEndDate), new ConstOperand(PatientRegimen.DateIn.Value), CriterionOperator.GreaterOrEqual));
                c.Add(orCriteria1);

                // Entries bound to no main LPU are shared and always offered, alongside those of
                // the locally configured one.
                Criteria orCriteria2 = new Criteria(ConditionType.Or);
                orCriteria2.Add(new Criterion(new Path(TABLE_OF_FEED.sipLpuMain), new ConstOperand(null)));
                orCriteria2.Add(new Criterion(new Path(TABLE_OF_FEED.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                c.Add(orCriteria2);
            }
            else
            {
                // With no date, the user is warned and the filter matches only entries whose name
                // equals this warning text.
                string msg = "Не указана дата начала действия объекта \"Стол питания и Режим пациента\"";
                MessageBox.Show(msg, this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c.Add(new Criterion(new Path(TABLE_OF_FEED.siaName), new ConstOperand(msg)));
            }

            // Assigning replaces any filter left from an earlier selection.
            TableOfFeedVCLibLinkBox.HiddenFilter = c;
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no container, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.DateInLabel = new System.Windows.Forms.Label();
			this.TableOfFeedLabel = new System.Windows.Forms.Label();
			this.EhrRus99JSKIULHDLabel = new System.Windows.Forms.Label();
			this.DateInVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.TableOfFeedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus99JSKIULHDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateInLabel
			// 
			this.DateInLabel.AutoSize = true;
			this.DateInLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DateInLabel.Location = new System.Drawing.Point(10, 10);
			this.DateInLabel.Name = "DateInLabel";
			this.DateInLabel.Size = new System.Drawing.Size(77, 15);
			this.DateInLabel.TabIndex = 0;
			this.DateInLabel.Text = "Дата начала:";
			// 
			// TableOfFeedLabel
			// 
			this.TableOfFeedLabel.AutoSize = true;
			this.TableOfFeedLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TableOfFeedLabel.Location = new System.Drawing.Point(10, 36);
			this.TableOfFeedLabel.Name = "TableOfFeedLabel";
			this.TableOfFeedLabel.Size = new System.Drawing.Size(167, 15);
			this.TableOfFeedLabel.TabIndex = 4;
			this.TableOfFeedLabel.Text = "Справочник столов питания:";
			// 
			// EhrRus99JSKIULHDLabel
			// 
			this.EhrRus99JSKIULHDLabel.AutoSize = true;
			this.EhrRus99JSKIULHDLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus99JSKIULHDLabel.Location = new System.Drawing.Point(10, 61);
			this.EhrRus99JSKIULHDLabel.Name = "EhrRus99JSKIULHDLabel";
			this.EhrRus99JSKIULHDLabel.Size = new System.Drawing.Size(199, 15);
			this.EhrRus99JSKIULHDLabel.TabIndex = 6;
			this.EhrRus99JSKIULHDLabel.Text = "Двигательные режимы пациентов:";
			// 
			// DateInVCLibDateBox
			// 
			this.DateInVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateInVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateInVCLibDateBox.ForceReadOnly = true;
			this.DateInVCLibDateBox.Location = new System.Drawing.Point(238, 10);
			this.DateInVCLibDateBox.Name = "DateInVCLibDateBox";
			this.DateInVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateInVCLibDateBox.TabIndex = 1;
			// 
			// TableOfFeedVCLibLinkBox
			// 
			this.TableOfFeedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TableOfFeedVCLibLinkBox.EnteredText = "";
			this.TableOfFeedVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TableOfFeedVCLibLinkBox.Location = new System.Drawing.Point(238, 36);
			this.TableOfFeedVCLibLinkBox.Name = "TableOfFeedVCLibLinkBox";
			this.TableOfFeedVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.TableOfFeedVCLibLinkBox.TabIndex = 5;
			this.TableOfFeedVCLibLinkBox.OnSelecting += new System.EventHandler(this.TableOfFeedVCLibLinkBox_OnSelecting);
			// 
			// EhrRus99JSKIULHDVCLibLinkBox
			// 
			this.EhrRus99JSKIULHDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus99JSKIULHDVCLibLinkBox.EnteredText = "";
			this.EhrRus99JSKIULHDVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus99JSKIULHDVCLibLinkBox.Location = new System.Drawing.Point(238, 61);
			this.EhrRus99JSKIULHDVCLibLinkBox.Name = "EhrRus99JSKIULHDVCLibLinkBox";
			this.EhrRus99JSKIULHDVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus99JSKIULHDVCLibLinkBox.TabIndex = 7;
			// 
			// PatientRegimenForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.DateInLabel);
			this.Controls.Add(this.DateInVCLibDateBox);
			this.Controls.Add(this.TableOfFeedLabel);
			this.Controls.Add(this.TableOfFeedVCLibLinkBox);
			this.Controls.Add(this.EhrRus99JSKIULHDLabel);
			this.Controls.Add(this.EhrRus99JSKIULHDVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(478, 92);
			this.MinimumSize = new System.Drawing.Size(478, 92);
			this.Name = "PatientRegimenForm";
			this.Size = new System.Drawing.Size(478, 92);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion

	}
}
