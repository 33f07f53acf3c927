using System;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Components;
using PriteTra.Core.UIServices;
using PriteTra.Core.Users;
using PriteTra.Core.ValueLists;
using PriteTra.Print;
using PriteTra.Ui;
using PriteTra.UI.Common;
using PriteTra.UI.Registry;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Core;
using AKUZ.Common;
using AKUZ.Entities;
// Класс "Формы \ Док. ссылки СНП"
using EHR.Client;
using VMP.Client;
using STOR.Client;

namespace AKUZ.Client
	{
	#region Описание класса "CdaSectionLinkdocsChildSanCardForm"
	/// <summary>
	/// Форма реестрированного объекта "CdaSectionLinkdocsChildSanCard".
	/// </summary>
	public partial class CdaSectionLinkdocsChildSanCardForm : AKUZDataForm
		{
		// Получить объект данных
		private CDA_SECTION_LINKDOCS_CHILD_SAN_CARD CdaSectionLinkdocsChildSanCard
			{
			// Null for any other object type.
			get { return DataObjectAtPath as CDA_SECTION_LINKDOCS_CHILD_SAN_CARD; }
			}

		// Конструктор
		public CdaSectionLinkdocsChildSanCardForm()
			{
			// Создать элементы управления
			InitializeComponent();
			}
		#endregion

		#region Методы
		// Инициализировать компоненты формы
		protected override void CustomInitControls()
			{
			// 
			// CdaLinkdocsSanatoryCardVcLibListView
			// 
			this.CdaLinkdocsSanatoryCardVcLibListView.SetDataPath(CDA_SECTION_LINKDOCS_CHILD_SAN_CARD.sicCdaLinkdocsChildSanCards);
            // Rows show only the document type, in the single name column.
            this.CdaLinkdocsSanatoryCardVcLibListView.Attributes = new PathsList { CDA_LINKDOCS_SANATORY_CARD.sipDocumentType };
			this.Connect(this.CdaLinkdocsSanatoryCardVcLibListView);
			}
		#endregion

        /// <summary>
        /// Edits a clone in the opened form, so cancelling leaves the listed link untouched.
        /// Changes are merged back with Replace only when the form returns an object, and then the
        /// form is marked modified and refreshed.
        /// </summary>
        private void CdaLinkdocsSanatoryCardVcLibListView_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            CDA_LINKDOCS_CHILD_SAN_CARD sourceObject =
            CdaLinkdocsSanatoryCardVcLibListView.SelectedObject as CDA_LINKDOCS_CHILD_SAN_CARD;
            // Nothing to edit when no row is selected or the row is of another type.
            if (sourceObject == null) return;
            // Копия объекта
            CDA_LINKDOCS_CHILD_SAN_CARD editObject = sourceObject.Clone() as CDA_LINKDOCS_CHILD_SAN_CARD;
            // Запрос объекта данных
            editObject = OpenFormProcess.Run(editObject, true, null, this, null) as CDA_LINKDOCS_CHILD_SAN_CARD;
            // Обновить список
            if (editObject != null)
            {
                // Передать изменения
                sourceObject.MergeFrom(editObject,
                                       MergeOverwriteMode.Overwrite, null);
                // Модифицировать форму
                SetDirty();
                // Обновить данные в форме
                RefreshData();
            }
        }
    }
	}
