/*
 * Edits a consultation plan object that holds three optional child sections: recommended
 * treatment, recommended diagnostic examinations and other recommendations. Each section has a
 * group box with a fill-or-open button and a delete button. RefreshData sets each pair from
 * whether its child reference is null. A click edits either a clone of the whole plan (new child)
 * or a clone of the existing child, and merges the clone back only when OpenFormProcess.Run
 * returns a non-null object. Every change then calls SetDirty and RefreshData, so the buttons
 * always follow the current data.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using System.Drawing;
///
/// Этот файл генерируется автоматом.
/// Не меняйте его на свое усмотрение.
///
namespace AKUZ.Client
{
	///<summary>
	///Форма редактирования объекта "Результат консилиума - План обследования и лечения" для подписания сообщения.
	///</summary>
	public class CdaSectionOncConsRegimeForm : AKUZ.Client.AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Per InitializeComponent, groupBox2 holds the treatment pair, groupBox4 the examinations
		/// pair and groupBox3 the other-recommendations pair.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox3;
		private PriteTra.UI.GlassButton DeleteRecotherButton;
		private PriteTra.UI.GlassButton RecotherButton;
		private System.Windows.Forms.GroupBox groupBox4;
		private PriteTra.UI.GlassButton DeleteRecexamButton;
		private PriteTra.UI.GlassButton RecexamButton;
		private System.Windows.Forms.GroupBox groupBox2;
		private PriteTra.UI.GlassButton DeleteRectreatButton;
		private PriteTra.UI.GlassButton RectreatButton;
		public CdaSectionOncConsRegimeForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Typed view of the bound object. Every handler and RefreshData dereference it, so the
		/// form must be bound to a CDA_SECTION_ONC_CONS_REGIME before any of them run.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_ONC_CONS_REGIME CdaSectionOncConsRegime
		{
			get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_REGIME)base.DataObjectAtPath; }
		}

		/// <summary>
		/// Each child is handled the same way. When it is present, the caption becomes "Открыть
		/// результаты" with the ok image, and delete is enabled. When it is null, the caption
		/// becomes "Заполнить результаты" with on_16, and delete is disabled. The base refresh runs
		/// only after the buttons are set.
		/// </summary>
		public override void RefreshData()
		{
			if (CdaSectionOncConsRegime.CdaSectionOncConsRectreat != null)
			{
				RectreatButton.Text = "Открыть результаты";
				RectreatButton.Image = AKUZ.Client.Properties.Resources.ok;
				DeleteRectreatButton.Enabled = true;
			}
			else
			{
				RectreatButton.Text = "Заполнить результаты";
				RectreatButton.Image = AKUZ.Client.Properties.Resources.on_16;
				DeleteRectreatButton.Enabled = false;
			}
			if (CdaSectionOncConsRegime.CdaSectionOncConsRecexam != null)
			{
				RecexamButton.Text = "Открыть результаты";
				RecexamButton.Image = AKUZ.Client.Properties.Resources.ok;
				DeleteRecexamButton.Enabled = true;
			}
			else
			{
				RecexamButton.Text = "Заполнить результаты";
				RecexamButton.Image = AKUZ.Client.Properties.Resources.on_16;
				DeleteRecexamButton.Enabled = false;
			}
			if (CdaSectionOncConsRegime.CdaSectionOncConsRecother != null)
			{
				RecotherButton.Text = "Открыть результаты";
				RecotherButton.Image = AKUZ.Client.Properties.Resources.ok;
				DeleteRecotherButton.Enabled = true;
			}
			else
			{
				RecotherButton.Text = "Заполнить результаты";
				RecotherButton.Image = AKUZ.Client.Properties.Resources.on_16;
				DeleteRecotherButton.Enabled = false;
			}
			base.RefreshData();
		}

		private void RectreatButton_Click(object sender, System.EventArgs e)
		{
			if (CdaSectionOncConsRegime.CdaSectionOncConsRectreat == null)
			{
				// The whole plan is cloned so that the new child can be attached and edited
				// without touching the bound object until the user accepts.
				AKUZ.Entities.CDA_SECTION_ONC_CONS_REGIME tempObject 
					= (AKUZ.Entities.CDA_SECTION_ONC_CONS_REGIME)CdaSectionOncConsRegime.Clone();
				AKUZ.Entities.CDA_SECTION_ONC_CONS_RECTREAT instance 
					= (AKUZ.Entities.CDA_SECTION_ONC_CONS_RECTREAT)(tempObject.Apartment
					.GetInstance("AKUZ.CDA_SECTION_ONC_CONS_RECTREAT", true));
					// The child is attached to the clone before editing. This way the later merge
					// of tempObject carries the new child into the plan. The merge reads
					// tempObject, and the returned instance serves only as the accept signal.
					tempObject.CdaSectionOncConsRectreat = instance;
				instance = OpenFormProcess.Run(
					instance, true, null, this, null) as AKUZ.Entities.CDA_SECTION_ONC_CONS_RECTREAT;
				if (instance != null)
				{
					// Overwrite merge of the whole clone. For example, if the plan had no
					// treatment and the form returns an object, the plan gains the child.
					// RefreshData then switches the button to the open state and enables delete.
					CdaSectionOncConsRegime.MergeFrom(tempObject, PriteTra.Common
						.MergeOverwriteMode.Overwrite, null);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				// For an existing child, only that child is cloned and edited. A null result from
				// Run drops the clone, and the stored child stays as it was.
				AKUZ.Entities.CDA_SECTION_ONC_CONS_RECTREAT tempObject
					= (AKUZ.Entities.CDA_SECTION_ONC_CONS_RECTREAT)CdaSectionOncConsRegime
					.CdaSectionOncConsRectreat.Clone();
				tempObject = OpenFormProcess.Run(
					tempObject, true, null, this, null) as AKUZ.Entities.CDA_SECTION_ONC_CONS_RECTREAT;
				if (tempObject != null)
				{
					// The merge goes into the existing child object, so its reference in the plan
					// is kept, and only its contents are overwritten.
					CdaSectionOncConsRegime.CdaSectionOncConsRectreat.MergeFrom(tempObject,
						PriteTra.Common.MergeOverwriteMode
						.Overwrite, null);
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Same create-or-edit flow as RectreatButton_Click, for the recommended examinations
		/// child.
		/// </summary>
		private void RecexamButton_Click(object sender, System.EventArgs e)
		{
			if (CdaSectionOncConsRegime.CdaSectionOncConsRecexam == null)
			{
				AKUZ.Entities.CDA_SECTION_ONC_CONS_REGIME tempObject 
					= (AKUZ.Entities.CDA_SECTION_ONC_CONS_REGIME)CdaSectionOncConsRegime.Clone();
				AKUZ.Entities.CDA_SECTION_ONC_CONS_RECEXAM instance 
					= (AKUZ.Entities.CDA_SECTION_ONC_CONS_RECEXAM)(tempObject.Apartment
					.GetInstance("AKUZ.CDA_SECTION_ONC_CONS_RECEXAM", true));
					tempObject.CdaSectionOncConsRecexam = instance;
				instance = OpenFormProcess.Run(
					instance, true, null, this, null) as AKUZ.Entities.CDA_SECTION_ONC_CONS_RECEXAM;
				if (instance != null)
				{
					CdaSectionOncConsRegime.MergeFrom(tempObject, PriteTra.Common
						.MergeOverwriteMode.Overwrite, null);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				AKUZ.Entities.CDA_SECTION_ONC_CONS_RECEXAM tempObject
					= (AKUZ.Entities.CDA_SECTION_ONC_CONS_RECEXAM)CdaSectionOncConsRegime
					.CdaSectionOncConsRecexam.Clone();
				tempObject = OpenFormProcess.Run(
					tempObject, true, null, this, null) as AKUZ.Entities.CDA_SECTION_ONC_CONS_RECEXAM;
				if (tempObject != null)
				{
					CdaSectionOncConsRegime.CdaSectionOncConsRecexam.MergeFrom(tempObject,
						PriteTra.Common.MergeOverwriteMode
						.Overwrite, null);
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Same create-or-edit flow, for the other-recommendations child.
		/// </summary>
		private void RecotherButton_Click(object sender, System.EventArgs e)
		{
			if (CdaSectionOncConsRegime.CdaSectionOncConsRecother == null)
			{
				AKUZ.Entities.CDA_SECTION_ONC_CONS_REGIME tempObject 
					= (AKUZ.Entities.CDA_SECTION_ONC_CONS_REGIME)CdaSectionOncConsRegime.Clone();
				AKUZ.Entities.CDA_SECTION_ONC_CONS_RECOTHER instance 
					= (AKUZ.Entities.CDA_SECTION_ONC_CONS_RECOTHER)(tempObject.Apartment
					.GetInstance("AKUZ.CDA_SECTION_ONC_CONS_RECOTHER", true));
					tempObject.CdaSectionOncConsRecother = instance;
				instance = OpenFormProcess.Run(
					instance, true, null, this, null) as AKUZ.Entities.CDA_SECTION_ONC_CONS_RECOTHER;
				if (instance != null)
				{
					CdaSectionOncConsRegime.MergeFrom(tempObject, PriteTra.Common
						.MergeOverwriteMode.Overwrite, null);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				AKUZ.Entities.CDA_SECTION_ONC_CONS_RECOTHER tempObject
					= (AKUZ.Entities.CDA_SECTION_ONC_CONS_RECOTHER)CdaSectionOncConsRegime
					.CdaSectionOncConsRecother.Clone();
				tempObject = OpenFormProcess.Run(
					tempObject, true, null, this, null) as AKUZ.Entities.CDA_SECTION_ONC_CONS_RECOTHER;
				if (tempObject != null)
				{
					CdaSectionOncConsRegime.CdaSectionOncConsRecother.MergeFrom(tempObject,
						PriteTra.Common.MergeOverwriteMode
						.Overwrite, null);
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Delete clears the reference with no prompt. SetDirty marks the change, and RefreshData
		/// disables this button and restores the fill caption.
		/// </summary>
		private void DeleteRectreatButton_Click(object sender, System.EventArgs e)
		{
			CdaSectionOncConsRegime.CdaSectionOncConsRectreat = null;
			SetDirty();
			RefreshData();
		}

		private void DeleteRecexamButton_Click(object sender, System.EventArgs e)
		{
			CdaSectionOncConsRegime.CdaSectionOncConsRecexam = null;
			SetDirty();
			RefreshData();
		}

		private void DeleteRecotherButton_Click(object sender, System.EventArgs e)
		{
			CdaSectionOncConsRegime.CdaSectionOncConsRecother = null;
			SetDirty();
			RefreshData();
		}
		///<summary>
		///Инициализация компонент формы.
		///</summary>
		///<remarks>
		///Это было автоматически сгенерировано.
		///НЕ МЕНЯЙТЕ ЗДЕСЬ НИЧЕГО!!!
		///</remarks> 
		private void InitializeComponent()
		{
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DeleteRecotherButton = new PriteTra.UI.GlassButton();
            this.RecotherButton = new PriteTra.UI.GlassButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.DeleteRecexamButton = new PriteTra.UI.GlassButton();
            this.RecexamButton = new PriteTra.UI.GlassButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DeleteRectreatButton = new PriteTra.UI.GlassButton();
            this.RectreatButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.DeleteRecotherButton);
            this.groupBox3.Controls.Add(this.RecotherButton);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(20, 190);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(385, 82);
            this.groupBox3.TabIndex = 97;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Прочие рекомендации";
            // 
            // DeleteRecotherButton
            // 
            this.DeleteRecotherButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteRecotherButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteRecotherButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteRecotherButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteRecotherButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteRecotherButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteRecotherButton.Location = new System.Drawing.Point(335, 44);
            this.DeleteRecotherButton.Name = "DeleteRecotherButton";
            this.DeleteRecotherButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteRecotherButton.TabIndex = 34;
            this.DeleteRecotherButton.Click += new System.EventHandler(this.DeleteRecotherButton_Click);
            // 
            // RecotherButton
            // 
            this.RecotherButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RecotherButton.BackColor = System.Drawing.Color.Transparent;
            this.RecotherButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RecotherButton.ForeColor = System.Drawing.Color.Black;
            this.RecotherButton.GlowColor = System.Drawing.Color.Teal;
            this.RecotherButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RecotherButton.Location = new System.Drawing.Point(17, 44);
            this.RecotherButton.Name = "RecotherButton";
            this.RecotherButton.Size = new System.Drawing.Size(312, 23);
            this.RecotherButton.TabIndex = 33;
            this.RecotherButton.Text = "Заполнить результаты";
            this.RecotherButton.Click += new System.EventHandler(this.RecotherButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.DeleteRecexamButton);
            this.groupBox4.Controls.Add(this.RecexamButton);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(20, 102);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(385, 82);
            this.groupBox4.TabIndex = 96;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Рекомендованные диагностические исследования";
            // 
            // DeleteRecexamButton
            // 
            this.DeleteRecexamButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteRecexamButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteRecexamButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteRecexamButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteRecexamButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteRecexamButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteRecexamButton.Location = new System.Drawing.Point(335, 44);
            this.DeleteRecexamButton.Name = "DeleteRecexamButton";
            this.DeleteRecexamButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteRecexamButton.TabIndex = 35;
            this.DeleteRecexamButton.Click += new System.EventHandler(this.DeleteRecexamButton_Click);
            // 
            // RecexamButton
            // 
            this.RecexamButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RecexamButton.BackColor = System.Drawing.Color.Transparent;
            this.RecexamButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RecexamButton.ForeColor = System.Drawing.Color.Black;
            this.RecexamButton.GlowColor = System.Drawing.Color.Teal;
            this.RecexamButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RecexamButton.Location = new System.Drawing.Point(17, 44);
            this.RecexamButton.Name = "RecexamButton";
            this.RecexamButton.Size = new System.Drawing.Size(312, 23);
            this.RecexamButton.TabIndex = 33;
            this.RecexamButton.Text = "Заполнить результаты";
            this.RecexamButton.Click += new System.EventHandler(this.RecexamButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.DeleteRectreatButton);
            this.groupBox2.Controls.Add(this.RectreatButton);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(20, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(385, 82);
            this.groupBox2.TabIndex = 95;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Рекомендованное лечение";
            // 
            // DeleteRectreatButton
            // 
            this.DeleteRectreatButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteRectreatButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteRectreatButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteRectreatButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteRectreatButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteRectreatButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteRectreatButton.Location = new System.Drawing.Point(335, 44);
            this.DeleteRectreatButton.Name = "DeleteRectreatButton";
            this.DeleteRectreatButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteRectreatButton.TabIndex = 34;
            this.DeleteRectreatButton.Click += new System.EventHandler(this.DeleteRectreatButton_Click);
            // 
            // RectreatButton
            // 
            this.RectreatButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RectreatButton.BackColor = System.Drawing.Color.Transparent;
            this.RectreatButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RectreatButton.ForeColor = System.Drawing.Color.Black;
            this.RectreatButton.GlowColor = System.Drawing.Color.Teal;
            this.RectreatButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RectreatButton.Location = new System.Drawing.Point(17, 44);
            this.RectreatButton.Name = "RectreatButton";
            this.RectreatButton.Size = new System.Drawing.Size(312, 23);
            this.RectreatButton.TabIndex = 33;
            this.RectreatButton.Text = "Заполнить результаты";
            this.RectreatButton.Click += new System.EventHandler(this.RectreatButton_Click);
            // 
            // CdaSectionOncConsRegimeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(429, 289);
            this.MinimumSize = new System.Drawing.Size(429, 289);
            this.Name = "CdaSectionOncConsRegimeForm";
            this.Size = new System.Drawing.Size(429, 289);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		///<summary>
		///Очистка ресурсов приложения.
		///<remarks>True, если необходимо освободить управляемые pecypсы, иначе - false.</remarks>
		///</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// The base dispose runs whether or not disposing is true.
			base.Dispose( disposing );
		}
	}
}
