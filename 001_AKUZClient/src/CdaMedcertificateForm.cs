/*
 * Backs the "Medical certificate" document form, which has two add/delete button pairs: section 1
 * holds the document information and section 2 the linked documents. OnObjectEdition works out the
 * section and the action from the clicked button's name. Adding edits a clone of the certificate,
 * which is merged back only when the opened section form returns an object. Deleting asks for
 * confirmation and then clears the section attribute. ValidationBeforeCreation and
 * GetRequiredAttributes both require the document-information section before the document is
 * created.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Diagnostics;
using AKUZ.Client.CustomControls;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для раздела документа "Медицинская справка"
	/// </summary>
	public partial class CdaMedcertificateForm : CDAGreenBaseForm
	{
		#region Объекты

		/// <summary>
		/// Объект/раздел данных отображаемый на форме
		/// </summary>
		private CDA_MEDCERTIFICATE CdaMedcertificate
		{
			get { return (CDA_MEDCERTIFICATE)this.DataObjectAtPath; }
		}

		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор формы для раздела "Медицинская справка"
		/// </summary>
		public CdaMedcertificateForm()
			: base()
		{
			this.InitializeComponent();
		}

		#endregion

		#region Функционал

		/// <summary>
		/// Привязка данных к элементам управления
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each Add button is paired with the Delete button of the same section; both pairs are
			// set up before the base initialisation runs.
			this.SetConnectedControls(this.button1Add, this.button1Delete);
			this.SetConnectedControls(this.button2Add, this.button2Delete);

			base.CustomInitControls();
		}

		/// <summary>
		/// Перегруженый RefreshData()
		/// </summary>
		public override void RefreshData()
		{
			try
			{
				base.RefreshData();
			}
			catch (Exception refreshException)
			{
				// A failed refresh does not propagate; the message and stack trace are written to
				// the form's browser view instead.
				this.SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", refreshException.Message, refreshException.StackTrace));
			}
		}

		/// <summary>
		/// Метод, который выполняется до создания документа. Здесь выполняются проверки,
		/// позволяющие определить, можно ли или нужно ли спрашивать подтверждение у пользователя
		/// о попытке создания документа.
		/// </summary>
		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			// Section 1 is checked with one message for an empty section and another for a section
			// with unfilled fields.
			this.SectionValidation(this.CdaMedcertificate.CdaSectionDocinfoMedcertificate,
				"Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
				"Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"",
				null);
		}

		/// <summary>
		/// Атрибуты обязательные для заполнения до создания документа
		/// </summary>
		/// <param name="context">Контекст загрузки данных для проверки на обязательность</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);
			// Both sections are added to whatever paths the base form already requires.
			result.Add(CDA_MEDCERTIFICATE.silCdaSectionDocinfoMedcertificate);
			result.Add(CDA_MEDCERTIFICATE.silCdaSectionMedicalReportLinkdocs);
			return result;
		}

		/// <summary>
		/// Обработка событий при нажатии на "редактрования" разделов формы
		/// </summary>
		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			BaseObject objectForShow = null;

			GlassButton button = sender as GlassButton;
			if (button != null)
			{
				// Index 6 is the digit after "button", and a name length of 10 means an Add
				// button: "button1Add" gives "1" and length 10, while "button2Delete" gives "2"
				// and length 13, so it takes the delete branch.
				string section = button.Name.Substring(6, 1);
				// Edits go to a clone, so the form's own object stays unchanged unless the merge
				// below runs.
				CDA_MEDCERTIFICATE cdaMedcertificate = CdaMedcertificate.Clone() as CDA_MEDCERTIFICATE;
				if (button.Name.Length == 10)
				{
					switch (section)
					{
						case "1":
							if (cdaMedcertificate.CdaSectionDocinfoMedcertificate == null)
							{
								cdaMedcertificate.CdaSectionDocinfoMedcertificate = CDA_SECTION_DOCINFO_MEDCERTIFICATE.GetInstance(true, cdaMedcertificate.Apartment);
							}
							// The `as` cast yields null when the returned object is of another
							// type or is null, and in that case the clone is discarded.
							objectForShow = OpenFormProcess.Run(cdaMedcertificate.CdaSectionDocinfoMedcertificate, true, null, this, null) as CDA_SECTION_DOCINFO_MEDCERTIFICATE;
							break;

						case "2":
							if (cdaMedcertificate.CdaSectionMedicalReportLinkdocs == null)
							{
								cdaMedcertificate.CdaSectionMedicalReportLinkdocs = CDA_SECTION_MEDICAL_REPORT_LINKDOCS.GetInstance(true, cdaMedcertificate.Apartment);
							}
							objectForShow = OpenFormProcess.Run(cdaMedcertificate.CdaSectionMedicalReportLinkdocs, true, null, this, null) as CDA_SECTION_MEDICAL_REPORT_LINKDOCS;
							break;
					}

					if (objectForShow != null)
					{
						CdaMedcertificate.MergeFrom(cdaMedcertificate, MergeOverwriteMode.Overwrite);
						this.OnSectionEditionButtonChange(TypeOfAction.Addition, button);
					}
				}
				else
				{
					string nameSection = String.Empty;
					Step Deletedschild = null;
					switch (section)
					{
						case "1":
							nameSection = "Сведения о документе";
							objectForShow = cdaMedcertificate.CdaSectionDocinfoMedcertificate;
							Deletedschild = CDA_MEDCERTIFICATE.silCdaSectionDocinfoMedcertificate;
							break;
						
						case "2":
							nameSection = "Связанные документы";
							objectForShow = cdaMedcertificate.CdaSectionMedicalReportLinkdocs;
							Deletedschild = CDA_MEDCERTIFICATE.silCdaSectionMedicalReportLinkdocs;
							break;
					}

					// The section is cleared only if it exists and the user confirms with OK.
					if (objectForShow != null && MessageBox.Show(String.Format("Удалить {0}?", nameSection), "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						CdaMedcertificate.SetAttribute(Deletedschild, null);
						this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
					}
					else
					{
						// Reset so that a declined or empty deletion does not replace the event
						// arguments below.
						objectForShow = null;
					}
				}
			}
			else if (sender is VCLibLinkBox)
			{
				e = new OnEditedEventArgs();
			}

			if (objectForShow != null)
			{
				e = new OnEditedEventArgs();
			}

			// The base handler is always called, with OnEditedEventArgs only when a section
			// changed or the sender is a link box.
			base.OnObjectEdition(sender, e);
		}

		#endregion
	}
}
