/*
 * Edits a list of MKB codes and code ranges that are barred from sending to ФСС, stored as link
 * children of the data object. CustomInitControls binds the list view to the links collection,
 * attaches the add and delete labels, and sets how rows are displayed and sorted. Pressing add
 * raises the OnAdd handler, which opens a multi-select dialog and merges the chosen codes into the
 * collection. Before each chosen entry is added, existing links it covers are removed, and an
 * entry already covered by a link is skipped. The form is then marked dirty and the list is
 * redrawn.
 */
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Presentation.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Widgets;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using VCLib.Client;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для редактирования списка МКБ, запрещённых к отправке в ФСС.
	/// </summary>
	public class MedicalCertificatePrivateMkbForm : AKUZDataForm
	{
		#region Application fields
		/// <summary>
		/// Объект 'Список МКБ, запрещённых к отправке в ФСС'.
		/// </summary>
		private MEDICAL_CERTIFICATE_PRIVATE_MKB MedicalCertificatePrivateMkb
		{
			get
			{
				// Casts the form's bound data object, so the form expects it to be this entity
				// type.
				return (MEDICAL_CERTIFICATE_PRIVATE_MKB)DataObjectAtPath;
			}
		}
		#endregion

		private PriteTra.UI.DbcListView MedicalCertificatePrivateMkbLinksDbcListView;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.LinkLabel delLinkLabel;
		private System.Windows.Forms.LinkLabel addLinkLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Инициализировать экземпляр формы MedicalCertificatePrivateMkbForm.
		/// </summary>
		public MedicalCertificatePrivateMkbForm() : base()
		{
			InitializeComponent();
		}

		#region Переопределенные методы

		/// <summary>
		/// Активизировать элементы управления.
		/// </summary>
		/// <remarks>
		/// Автоматический останов и запуск монитора изменений экземпляра для данной формы выполняется
		/// автоматически, в методах OnSetDataContext и OnInitForm.
		/// </remarks>
		protected override void CustomInitControls()
		{
			// The data path has to be set before Connect at the end, so the list view is bound to
			// the links collection when the form connects it.
			MedicalCertificatePrivateMkbLinksDbcListView.SetDataPath(new Path(MEDICAL_CERTIFICATE_PRIVATE_MKB.sicMedicalCertificatePrivateMkbLinks));

			MedicalCertificatePrivateMkbLinksDbcListView.SetAddButton(addLinkLabel);
			MedicalCertificatePrivateMkbLinksDbcListView.SetDelButton(delLinkLabel);

			// Each row shows the start code alone when the end code is an empty string, and
			// otherwise shows a range such as "X - Y" for start X and end Y.
			MedicalCertificatePrivateMkbLinksDbcListView.Attributes = new PriteTra.Expression.LexemList(new ILexem[] {
				new PriteTra.Expression.Case().If(
						new PriteTra.Expression.IsEmptyStringOperand(
							new PriteTra.Expression.LexemList(new PriteTra.Expression.ILexem[] {
								MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK.siaEndCode })),
						MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK.siaMKBCode).Else(
						new PriteTra.Expression.Format(
							new PriteTra.Expression.Lexem[] { new PriteTra.Expression.ConstOperand("{0} - {1}"), MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK.siaMKBCode, MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK.siaEndCode })) });

			MedicalCertificatePrivateMkbLinksDbcListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(
				new OrderBy(
					MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK.siaMKBCode,
					false));

			// Registers the list view with the form only after it is fully configured.
			Connect(MedicalCertificatePrivateMkbLinksDbcListView);
		}

		#endregion

		#region Выбор кодов МКБ

		//обработчик события OnAdd
		//набор доступных объектов List "МКБ"
		private void MedicalCertificatePrivateMkbLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			//создаём и инициализируем экземпляр StandardListFormParameters для вызова диалога для выбора из списка
			PriteTra.Common.UI.StandardListFormParameters standardListFormParameters =
				new PriteTra.Common.UI.StandardListFormParameters()
				{
					Caption = "Выберите коды или группы МКБ",
					Context = "Filter UI",
					Entity = "AKUZ.MKB",
					FetchAttributes = new PathsCollection()
						{
							MKB.siaMCBCode,
							MKB.siaEndCode
						}
				};

			//открываем модальный диалог со списком допустимых кодов МКБ для выбора
			QueryResult queryResult = OpenListProcess.OpenListModalMultiSelect
				(standardListFormParameters);
			// A null result skips the whole block, so the collection is left unchanged and the
			// form is not marked dirty.
			if (queryResult != null)
			{
				//сортируем содержимое результата запроса по коду мкб и конечному коду
				queryResult.Sort(new LexemList() { MKB.siaMCBCode, MKB.siaEndCode }, new bool[] { false, true });

				//добавляем их в список
				foreach (MKB mkb in queryResult)
				{
					// Removes existing links that the chosen entry makes redundant.
					for (int i = 0; i < MedicalCertificatePrivateMkb.MedicalCertificatePrivateMkbLinks.Count; i++)
					{
						MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK oldMedicalCertificatePrivateMkbLink =
							(MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK)MedicalCertificatePrivateMkb.MedicalCertificatePrivateMkbLinks[i];
						// A link is removed only when its start code is in the chosen range and
						// its end code is null or compares no greater than the chosen end code.
						if (MKB.IsMkbInGroup(mkb.MCBCode.Value, mkb.EndCode.Value, oldMedicalCertificatePrivateMkbLink.MKBCode.Value))
							if (oldMedicalCertificatePrivateMkbLink.EndCode.IsNull
								|| !mkb.EndCode.IsNull && oldMedicalCertificatePrivateMkbLink.EndCode.Value.CompareTo(mkb.EndCode.Value) <= 0)
							{
								// The post-decrement steps the index back after a removal, so the
								// item that shifts into slot i is still checked.
								MedicalCertificatePrivateMkb.MedicalCertificatePrivateMkbLinks.RemoveAt(i--);
							}
					}

					// Assumes the entry will be added until an existing link is found to cover it.
					bool bWillAdd = true;
					foreach (BaseObject baseObject in MedicalCertificatePrivateMkb.MedicalCertificatePrivateMkbLinks)
					{
						MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK medicalCertificatePrivateMkbLink =
							(MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK)baseObject;
						// If the chosen start code falls within any remaining link's range, the
						// chosen entry is not added.
						if (MKB.IsMkbInGroup(medicalCertificatePrivateMkbLink.MKBCode.Value, medicalCertificatePrivateMkbLink.EndCode.Value, mkb.MCBCode.Value))
						{
							bWillAdd = false;
							// One covering link is enough to skip the entry, so the search stops
							// at the first match.
							break;
						}
					}
					if (bWillAdd)
					{
						// New links are created through the collection, so they are part of the
						// object being edited.
						MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK medicalCertificatePrivateMkbLink =
							(MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK)MedicalCertificatePrivateMkb.MedicalCertificatePrivateMkbLinks.AddNewChild();
						medicalCertificatePrivateMkbLink.MKBCode.Value = mkb.MCBCode.Value;
						medicalCertificatePrivateMkbLink.EndCode.Value = mkb.EndCode.Value;
					}
				}

				// The form is marked dirty once per dialog result, even when no link was actually
				// added or removed.
				SetDirty();
				// Redraws the list from the changed collection.
				MedicalCertificatePrivateMkbLinksDbcListView.RefreshData();
			}
		}
		#endregion

		/// <summary>
		/// Освоьодить используемые ресурсы.
		/// </summary>
		/// <param name="disposing">
		/// Значение <c>true</c>, если следует освободить как управляемые, так и неуправляемые ресурсы;
		/// значение <c>false</c> - освободить только неуправляемые ресурсы.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// The designer components are released only on an explicit dispose; the base class is
			// always called afterward.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Требуется для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedicalCertificatePrivateMkbForm));
			this.MedicalCertificatePrivateMkbLinksDbcListView = new PriteTra.UI.DbcListView();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.delLinkLabel = new System.Windows.Forms.LinkLabel();
			this.addLinkLabel = new System.Windows.Forms.LinkLabel();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// MedicalCertificatePrivateMkbLinksDbcListView
			// 
			this.MedicalCertificatePrivateMkbLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.MedicalCertificatePrivateMkbLinksDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedicalCertificatePrivateMkbLinksDbcListView.FullRowSelect = true;
			this.MedicalCertificatePrivateMkbLinksDbcListView.GridLines = true;
			this.MedicalCertificatePrivateMkbLinksDbcListView.HideSelection = false;
			this.MedicalCertificatePrivateMkbLinksDbcListView.Location = new System.Drawing.Point(3, 16);
			this.MedicalCertificatePrivateMkbLinksDbcListView.MultiSelect = false;
			this.MedicalCertificatePrivateMkbLinksDbcListView.Name = "MedicalCertificatePrivateMkbLinksDbcListView";
			this.MedicalCertificatePrivateMkbLinksDbcListView.SelectedObject = null;
			this.MedicalCertificatePrivateMkbLinksDbcListView.ShowItemToolTips = true;
			this.MedicalCertificatePrivateMkbLinksDbcListView.Size = new System.Drawing.Size(581, 271);
			this.MedicalCertificatePrivateMkbLinksDbcListView.StyleType = null;
			this.MedicalCertificatePrivateMkbLinksDbcListView.TabIndex = 5;
			this.MedicalCertificatePrivateMkbLinksDbcListView.UseCompatibleStateImageBehavior = false;
			this.MedicalCertificatePrivateMkbLinksDbcListView.View = System.Windows.Forms.View.Details;
			this.MedicalCertificatePrivateMkbLinksDbcListView.ViewFilter = null;
			this.MedicalCertificatePrivateMkbLinksDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedicalCertificatePrivateMkbLinksDbcListView2_OnAdd);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.MedicalCertificatePrivateMkbLinksDbcListView);
			this.groupBox1.Controls.Add(this.delLinkLabel);
			this.groupBox1.Controls.Add(this.addLinkLabel);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(587, 290);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Коды МКБ, запрещённые к отправке в ФСС";
			// 
			// delLinkLabel
			// 
			this.delLinkLabel.AutoSize = true;
			this.delLinkLabel.Location = new System.Drawing.Point(531, 0);
			this.delLinkLabel.Name = "delLinkLabel";
			this.delLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.delLinkLabel.TabIndex = 7;
			this.delLinkLabel.TabStop = true;
			this.delLinkLabel.Text = "Удалить";
			// 
			// addLinkLabel
			// 
			this.addLinkLabel.AutoSize = true;
			this.addLinkLabel.Location = new System.Drawing.Point(468, 0);
			this.addLinkLabel.Name = "addLinkLabel";
			this.addLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.addLinkLabel.TabIndex = 6;
			this.addLinkLabel.TabStop = true;
			this.addLinkLabel.Text = "Добавить";
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "МКБ";
			this.columnHeader1.Width = 200;
			// 
			// MedicalCertificatePrivateMkbForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(587, 290);
			this.Name = "MedicalCertificatePrivateMkbForm";
			this.Size = new System.Drawing.Size(587, 290);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
