using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client {
	public partial class DepartinfoSurgeryCodingForm : AKUZ.Client.AKUZDataForm  {

		/// <summary>
		/// This property is the record this form edits. The cast throws if the form is opened on an
		/// object of another type.
		/// </summary>
		private DEPARTINFO_SURGERY_CODING DepartinfoSurgeryCoding {
			get { return (DEPARTINFO_SURGERY_CODING)DataObjectAtPath; }
		}

		public DepartinfoSurgeryCodingForm() {
			this.InitializeComponent();

		}

        /// <summary>
        /// This method binds every control to an attribute of the surgery record. Each control gets
        /// its data path, and list columns where it has them, before Connect is called for it.
        /// </summary>
        protected override void CustomInitControls() {

			//Секция: Идентификация случая лечения

            //Поле CDA: operationType Операция

			this.EhrRus5p7qt9v2nbVcLibLinkBox.SetDataPath(DEPARTINFO_SURGERY_CODING.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVcLibLinkBox);

            //Поле CDA: operationTextDescription Текстовое описание операции

			this.SurTextDescriptionDbcTextBox.SetDataPath(DEPARTINFO_SURGERY_CODING.siaSurTextDescription);
            this.Connect(this.SurTextDescriptionDbcTextBox);

            //Поле CDA: Start_Time Дата начала хирургической операции

			this.SurBeginDateVCLibDateBox.SetDataPath(DEPARTINFO_SURGERY_CODING.siaSurBeginDate);
			this.Connect(this.SurBeginDateVCLibDateBox);

			// This box is bound to the same attribute as the start date box above, so the date box
			// and this HH:mm box edit one value. Rebinding either one alone splits the date from
			// the time.
			this.SurBeginTimeDateBox.SetDataPath(DEPARTINFO_SURGERY_CODING.siaSurBeginDate);
			this.Connect(this.SurBeginTimeDateBox);

            //Поле CDA: End_Time Дата окончания хирургической операции

			this.SurEndDateVcLibDateBox.SetDataPath(DEPARTINFO_SURGERY_CODING.siaSurEndDate);
			this.Connect(this.SurEndDateVcLibDateBox);

			// This box shares its attribute with the end date box, as on the start side. Both must
			// point at the same attribute.
			this.SurEndTimeVcLibDateBox.SetDataPath(DEPARTINFO_SURGERY_CODING.siaSurEndDate);
			this.Connect(this.SurEndTimeVcLibDateBox);

            //Поле CDA: serviceProvider Исполнители

			this.DepartinfoSurgeryCodingPostsVcLibListView.SetDataPath(DEPARTINFO_SURGERY_CODING.sicDepartinfoSurgeryCodingPosts);

			// Each path yields one column, read through the linked records: the worker's name
			// through the post, and the role name. Their order matches the two column headers,
			// name then role.
			PathsList sdglopostLibPathsList = new PathsList();
			sdglopostLibPathsList.Add(new Path(DEPARTINFO_SURGERY_CODING_POST.sipPost,
																		POST.sipWorker,
																		WORKER.siaFIO));
			sdglopostLibPathsList.Add(new Path(DEPARTINFO_SURGERY_CODING_POST.sipEhrRusRl682,
                                                                        EHR.Entities.EHR_RUS_RL682.siaNameEHR));

			// The column paths are assigned after SetDataPath and before Connect, so the list
			// knows its columns when it is connected.
			this.DepartinfoSurgeryCodingPostsVcLibListView.Attributes = sdglopostLibPathsList;

            this.Connect(this.DepartinfoSurgeryCodingPostsVcLibListView);


            //Поле CDA: operationComponent Аппарат
			this.SurgeryCodingUdggtnamt9LinksVcLibListView.SetDataPath(DEPARTINFO_SURGERY_CODING.sicSurgeryCodingUdggtnamt9Links);

			// The single column is the name of the linked equipment entry.
			PathsList ot9apparaturaLinkPathsList = new PathsList();
			ot9apparaturaLinkPathsList.Add(new Path(SURGERY_CODING_UDGGTNAMT9_LINK.sipEhrRusUdggtnamt9,
																				EHR.Entities.EHR_RUS_UDGGTNAMT9.siaNameEHR));

			this.SurgeryCodingUdggtnamt9LinksVcLibListView.Attributes = ot9apparaturaLinkPathsList;

			//Составной путь используется для того, чтобы показывать только те записи из списка, 
			//которые относятся к текущему объекту, например таблице DEPARTINFO_SURGERY_CODING.
            //Тип хранилища объекта внутри составного пути == Тип хранилища объекта в списке.

			//Кроме того, составной путь должен совпадать с путем, указанным для sicSurgeryCodingUdggtnamt9Links

			this.SurgeryCodingUdggtnamt9LinksVcLibListView.ParentPath = new Path(SURGERY_CODING_UDGGTNAMT9_LINK.sipEhrRusUdggtnamt9);
			this.Connect(this.SurgeryCodingUdggtnamt9LinksVcLibListView);


            //Поле CDA: operationComponents Использование устройств и имплантов
			this.SurgeryCoding9pdrcq63tvLinksVcLibListView.SetDataPath(DEPARTINFO_SURGERY_CODING.sicSurgeryCoding9pdrcq63tvLinks);

			// The single column is the name of the linked device or implant entry.
			PathsList ot9pdrcq63tvLinkPathsList = new PathsList();
			ot9pdrcq63tvLinkPathsList.Add(new Path(SURGERY_CODING_9PDRCQ63TV_LINK.sipEhrRus9pdrcq63tv,
																				EHR.Entities.EHR_RUS_9PDRCQ63TV.siaNameEHR));

			this.SurgeryCoding9pdrcq63tvLinksVcLibListView.Attributes = ot9pdrcq63tvLinkPathsList;

			//Составной путь используется для того, чтобы показывать только те записи из списка, 
			//которые относятся к текущему объекту, например таблице DEPARTINFO_SURGERY_CODING.
            //Тип хранилища объекта внутри составного пути == Тип хранилища объекта в списке.

			//Кроме того, составной путь должен совпадать с путем, указанным для sicSurgeryCoding9pdrcq63tvLinks

			this.SurgeryCoding9pdrcq63tvLinksVcLibListView.ParentPath = new Path(SURGERY_CODING_9PDRCQ63TV_LINK.sipEhrRus9pdrcq63tv);
			this.Connect(this.SurgeryCoding9pdrcq63tvLinksVcLibListView);

			//Секция: Данные

            //Поле CDA: operationtype Тип операции
			this.EhrRus1kqrr908p1VcLibLinkBox.SetDataPath(DEPARTINFO_SURGERY_CODING.sipEhrRus1kqrr908p1);
            this.Connect(this.EhrRus1kqrr908p1VcLibLinkBox);

            //Поле CDA: operationProtocolNumber Номер протокола хирургической операции

			this.SurOperationProtocolNumberDbcTextBox.SetDataPath(DEPARTINFO_SURGERY_CODING.siaSurOperationProtocolNumber);
            this.Connect(this.SurOperationProtocolNumberDbcTextBox);

            //Поле CDA: operationDescription Описание хирургической операции

			this.SurOperationDescriptionDbcTextBox.SetDataPath(DEPARTINFO_SURGERY_CODING.siaSurOperationDescription);
            this.Connect(this.SurOperationDescriptionDbcTextBox);


            //Поле CDA: anesthesia Анестезия
			this.SurgeryCodingEc7l1a1icmLinksVcLibListView.SetDataPath(DEPARTINFO_SURGERY_CODING.sicSurgeryCodingEc7l1a1icmLinks);

			// The single column is the name of the linked anesthesia entry.
			PathsList urgeryCodingEc7l1a1icmLinkPathsList = new PathsList();
			urgeryCodingEc7l1a1icmLinkPathsList.Add(new Path(SURGERY_CODING_EC7L1A1ICM_LINK.sipEhrRusEc7l1a1icm,
                                                                                EHR.Entities.EHR_RUS_EC7L1A1ICM.siaNameEHR));

			this.SurgeryCodingEc7l1a1icmLinksVcLibListView.Attributes = urgeryCodingEc7l1a1icmLinkPathsList;

            //Составной путь используется для того, чтобы показывать только те записи из списка, 
			//которые относятся к текущему объекту, например таблице DEPARTINFO_SURGERY_CODING.
            //Тип хранилища объекта внутри составного пути == Тип хранилища объекта в списке.

			//Кроме того, составной путь должен совпадать с путем, указанным для SurgeryCodingEc7l1a1icmLinks

			this.SurgeryCodingEc7l1a1icmLinksVcLibListView.ParentPath = new Path(SURGERY_CODING_EC7L1A1ICM_LINK.sipEhrRusEc7l1a1icm);
			this.Connect(this.SurgeryCodingEc7l1a1icmLinksVcLibListView);

            //Поле CDA: id Ссылка на исходный документ
			this.OriginalDocIdDbcTextBox.SetDataPath(DEPARTINFO_SURGERY_CODING.siaOriginalDocId);
            this.Connect(this.OriginalDocIdDbcTextBox);

            //Поле CDA: extension Расширение
			this.OriginalDocExtensionDbcTextBox.SetDataPath(DEPARTINFO_SURGERY_CODING.siaOriginalDocExtension);
            this.Connect(this.OriginalDocExtensionDbcTextBox);


            //Секция: Диагнозы

            //Поле CDA: preDgns Заболевание, выявленное при диспансерном наблюдении
			//Оставляем только то, что привязано в курьере - вывод списка требует, чтобы для каждого списка
			//в VCLib была прописана ссылка на курьер

			this.DepartinfoSumRadiotherapyDgnsVcLibListView.SetDataPath(DEPARTINFO_SURGERY_CODING.sicDepartinfoSumRadiotherapyDgns);

			// Only the description attribute is listed, so the list shows one column and reads
			// nothing through a further link.
			PathsList noEHRpreDgns = new PathsList();
			noEHRpreDgns.Add(DEPARTINFO_SUM_RADIOTHERAPY_DGN.siaMkbDesc);

			this.DepartinfoSumRadiotherapyDgnsVcLibListView.Attributes = noEHRpreDgns;

			this.Connect(this.DepartinfoSumRadiotherapyDgnsVcLibListView);

        }

        /// <summary>
        /// A double-click opens the selected performer row in its own edit form.
        /// </summary>
        private void DepartinfoSurgeryCodingPostsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e) {

            DEPARTINFO_SURGERY_CODING_POST post = this.DepartinfoSurgeryCodingPostsVcLibListView.SelectedObject
                as DEPARTINFO_SURGERY_CODING_POST;
            if (post == null) return;

            // The edit dialog works on this clone, so pressing Cancel leaves the row in the list
            // unchanged.
            DEPARTINFO_SURGERY_CODING_POST copy_post = post.Clone() as DEPARTINFO_SURGERY_CODING_POST;

            //Здесь дополнительный шаг с клонированием нужен, 
            //чтобы корректнее обрабатывать нажатие "Отмена" на редактировании одной строки (не одной записи) в таблице
            copy_post = PriteTra.Processes.UI.OpenFormProcess.Run(copy_post, true, null, this) as DEPARTINFO_SURGERY_CODING_POST;

            // A null result means the dialog was cancelled. Only a confirmed edit is merged back
            // into the original row.
            if (copy_post != null) {
                post.MergeFrom(copy_post);
                // The form is marked modified only after the merge, and the list is then redrawn
                // so the changed name and role show.
                this.SetDirty();
                RefreshData();
            }
        }

		/// <summary>
		/// A double-click opens the selected diagnosis row in its own edit form.
		/// </summary>
		private void DepartinfoSumRadiotherapyDgnsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e) {

			DEPARTINFO_SUM_RADIOTHERAPY_DGN post = this.DepartinfoSumRadiotherapyDgnsVcLibListView.SelectedObject as DEPARTINFO_SUM_RADIOTHERAPY_DGN;
			if (post == null) return;

			// This clones the diagnosis before editing, for the same reason as the performer list:
			// Cancel must not touch the row.
			DEPARTINFO_SUM_RADIOTHERAPY_DGN copy_post = post.Clone() as DEPARTINFO_SUM_RADIOTHERAPY_DGN;

			//Здесь дополнительный шаг с клонированием нужен, 
			//чтобы корректнее обрабатывать нажатие "Отмена" на редактировании одной строки (не одной записи) в таблице
			copy_post = PriteTra.Processes.UI.OpenFormProcess.Run(copy_post, true, null, this) as DEPARTINFO_SUM_RADIOTHERAPY_DGN;

			// The edited copy is merged into the row, and the form is marked modified, only when
			// the dialog returns it.
			if (copy_post != null) {
				post.MergeFrom(copy_post);
				this.SetDirty();
				RefreshData();
			}
		}
    }
}
