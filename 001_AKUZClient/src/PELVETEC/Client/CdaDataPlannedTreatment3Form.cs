/*
 * Edits one planned-treatment record in a data form. Six scalar fields are shown in date, text and
 * link boxes, and four child collections are shown in list views. CustomInitControls binds every
 * input control to a property path on the record and passes it to Connect. The four OnAdd handlers
 * share one pattern: look up a reference-book id, open a filtered multi-select list, create one
 * child per picked item linked to that item, then mark the form dirty and refresh. All handlers
 * reach the record through the CdaDataPlannedTreatment3 property.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using EHR.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Hosts the controls declared below on the designer layout. The record it edits is taken from
	/// the base form's DataObjectAtPath.
	/// </summary>
	public class CdaDataPlannedTreatment3Form : PELVETECDataForm
	{
		/// <summary>
		/// Created in InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Input controls, each bound to one record property in CustomInitControls. The Label
		/// fields further down only carry captions and are never bound.
		/// </summary>
		private VCLibDateBox PlannedStartTreatmentVCLibDateBox;
		private DbcTextBox DescriptionTreatmentMethodDbcTextBox;
		private VCLibLinkBox EhrRusC42001VCLibLinkBox;
		private VCLibLinkBox EhrRusBo2nf8pt7nVCLibLinkBox;
		private VCLibLinkBox EhrRusC43013VCLibLinkBox;
		private VCLibDateBox PlannedOperationVCLibDateBox;
		/// <summary>
		/// These list views show the record's child collections. Each one gets its own OnAdd
		/// handler in InitializeComponent.
		/// </summary>
		private DbcListView2 CdaMedServiceOperationsDbcListView2;
		private DbcListView2 CdaOperationCodingFhsosDbcListView2;
		private DbcListView2 CdaOperationCodingHospitalsDbcListView2;
		private DbcListView2 CdaClarificationOnkoOperationsDbcListView2;
		private VCLibLinkBox EhrRus1kqrr908p1VCLibLinkBox;
		private Label PlannedStartTreatmentLabel;
		private Label DescriptionTreatmentMethodLabel;
		private Label EhrRusC42001Label;
		private Label EhrRusBo2nf8pt7nLabel;
		private Label EhrRusC43013Label;
		private Label PlannedOperationLabel;
		private Label CdaMedServiceOperationsLabel;
		private Label CdaOperationCodingFhsosLabel;
		private Label CdaOperationCodingHospitalsLabel;
		private Label CdaClarificationOnkoOperationsLabel;
		private Label EhrRus1kqrr908p1Label;

		/// <summary>
		/// Typed view of the base form's current data object. The cast throws InvalidCastException
		/// if the form holds an object of another type. A null data object passes the cast and
		/// fails later, at the first collection access in a handler.
		/// </summary>
		private CDA_DATA_PLANNED_TREATMENT3 CdaDataPlannedTreatment3
		{ 
			get
			{
				return(CDA_DATA_PLANNED_TREATMENT3) this.DataObjectAtPath;
			}
		}

		public CdaDataPlannedTreatment3Form()
		{
			// Creates and lays out every control. CustomInitControls calls methods on these
			// fields, so it relies on them already existing.
			InitializeComponent();
		}

		/// <summary>
		/// Each control is given its property path before it is passed to Connect, so it is
		/// connected already knowing the field it edits. Scalar controls take the static property
		/// identifier directly, while list views take it wrapped in a new Path.
		/// </summary>
		protected override void CustomInitControls()
		{
			PlannedStartTreatmentVCLibDateBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT3.siaPlannedStartTreatment);
			Connect(PlannedStartTreatmentVCLibDateBox);

			DescriptionTreatmentMethodDbcTextBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT3.siaDescriptionTreatmentMethod);
			Connect(DescriptionTreatmentMethodDbcTextBox);

			EhrRusC42001VCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT3.sipEhrRusC42001);
			Connect(EhrRusC42001VCLibLinkBox);

			EhrRusBo2nf8pt7nVCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT3.sipEhrRusBo2nf8pt7n);
			Connect(EhrRusBo2nf8pt7nVCLibLinkBox);

			EhrRusC43013VCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT3.sipEhrRusC43013);
			Connect(EhrRusC43013VCLibLinkBox);

			PlannedOperationVCLibDateBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT3.siaPlannedOperation);
			Connect(PlannedOperationVCLibDateBox);

			CdaMedServiceOperationsDbcListView2.SetDataPath(new Path (CDA_DATA_PLANNED_TREATMENT3.sicCdaMedServiceOperations));
			Connect(CdaMedServiceOperationsDbcListView2);

			CdaOperationCodingFhsosDbcListView2.SetDataPath(new Path (CDA_DATA_PLANNED_TREATMENT3.sicCdaOperationCodingFhsos));
			Connect(CdaOperationCodingFhsosDbcListView2);

			CdaOperationCodingHospitalsDbcListView2.SetDataPath(new Path (CDA_DATA_PLANNED_TREATMENT3.sicCdaOperationCodingHospitals));
			Connect(CdaOperationCodingHospitalsDbcListView2);

			CdaClarificationOnkoOperationsDbcListView2.SetDataPath(new Path (CDA_DATA_PLANNED_TREATMENT3.sicCdaClarificationOnkoOperations));
			Connect(CdaClarificationOnkoOperationsDbcListView2);

			EhrRus1kqrr908p1VCLibLinkBox.SetDataPath(CDA_DATA_PLANNED_TREATMENT3.sipEhrRus1kqrr908p1);
			Connect(EhrRus1kqrr908p1VCLibLinkBox);
		}

		/// <summary>
		/// Adds oncology-operation clarification children. The picker's result is first tried as a
		/// QueryResult and then as a single EHR_RUS_UB1VF1JIUI. Each picked item becomes a new
		/// CDA_CLARIFICATION_ONKO_OPERATION child that references it.
		/// </summary>
		private void CdaClarificationOnkoOperationsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Resolves the reference-book id from an entity name and a property name. The same id
			// is the constant compared in the filter below.
			object refIDRefBooks = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_CLARIFICATION_ONKO_OPERATION", "EhrRusUb1vf1jiui");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_UB1VF1JIUI";
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			parameters.Caption = "Уточните планируемую операцию";
			// Only list rows whose EhrRusRefBooks equals refIDRefBooks are offered for selection.
			parameters.HiddenFilterLexem = new Criterion((ILexem)new PriteTra.Expression.Path (EHR_RUS_UB1VF1JIUI.sipEhrRusRefBooks), (ILexem)new ConstOperand(refIDRefBooks));
			//Открываем формы для выбора объекта
			object temp = (object)OpenListProcess.Run(parameters, true);
			// A QueryResult goes through the loop. Anything else, including null, falls to the
			// single-object branch.
			QueryResult collection = temp as QueryResult;
			// An empty QueryResult adds nothing and leaves the form unmarked, because SetDirty and
			// RefreshData run only after at least one child is added. For example, picking three
			// rows gives Count 3, three new children, then one SetDirty and one RefreshData.
			if (collection != null)
			{
				//Если редактирование нашего объекта не отменили (пользователь выбрал объект)
				if(collection != null && collection.Count > 0)
				{
					//Добавляем выбранные объекты в свойство
					foreach (BaseObject selectedObject in collection)
					{
						// Throws InvalidCastException if the result holds an object of another
						// type. Children added for earlier items stay in the collection.
						EHR_RUS_UB1VF1JIUI otherObject = (EHR_RUS_UB1VF1JIUI)selectedObject;
						// This code does not compare the pick against existing children, so an
						// item picked again is linked a second time.
						CDA_CLARIFICATION_ONKO_OPERATION newObject = ((CDA_CLARIFICATION_ONKO_OPERATION)CdaDataPlannedTreatment3.CdaClarificationOnkoOperations.AddNewChild());
						newObject.EhrRusUb1vf1jiui = otherObject;
					}
			
					// отмечаем форму как модифицированную, чтобы потом ее можно было сохранить
					SetDirty();
					//Обновляем состояние редактируемого объекта
					RefreshData();
				}
			}
			else
			{
				// as returns null both for a null result and for an object of another type. Either
				// case ends the handler with no change and no dirty mark.
				EHR_RUS_UB1VF1JIUI selectedObject = temp as EHR_RUS_UB1VF1JIUI;
				if (selectedObject != null)
				{
					//Добавляем выбранные объект в свойство
					CDA_CLARIFICATION_ONKO_OPERATION newObject = (CDA_CLARIFICATION_ONKO_OPERATION)CdaDataPlannedTreatment3.CdaClarificationOnkoOperations.AddNewChild();
					newObject.EhrRusUb1vf1jiui = selectedObject;
					// отмечаем форму как модифицированную, чтобы потом ее можно было сохранить
					SetDirty();
					//Обновляем состояние редактируемого объекта
					RefreshData();
				}
			}
		} 

		/// <summary>
		/// Same flow as the clarification handler, here for CDA_MED_SERVICE_OPERATION children
		/// linked to EHR_RUS_5P7QT9V2NB items. Only the entity names, property name and caption
		/// differ.
		/// </summary>
		private void CdaMedServiceOperationsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object refIDRefBooks = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_MED_SERVICE_OPERATION", "EhrRus5p7qt9v2nb");
			StandardListFormParameters parameters = new StandardListFormParameters();
			// Must name the same type that the loop and the single-object branch cast to.
			// Otherwise the cast in the loop throws, and the single-object branch quietly does
			// nothing.
			parameters.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			parameters.Caption = "Выберите медицинскую услугу";
			parameters.HiddenFilterLexem = new Criterion((ILexem)new PriteTra.Expression.Path (EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks), (ILexem)new ConstOperand(refIDRefBooks));
			//Открываем формы для выбора объекта
			object temp = (object)OpenListProcess.Run(parameters, true);
			// One SetDirty and one RefreshData follow the whole batch, not each added child.
			QueryResult collection = temp as QueryResult;
			if (collection != null)
			{
				//Если редактирование нашего объекта не отменили (пользователь выбрал объект)
				if(collection != null && collection.Count > 0)
				{
					//Добавляем выбранные объекты в свойство
					foreach (BaseObject selectedObject in collection)
					{
						EHR_RUS_5P7QT9V2NB otherObject = (EHR_RUS_5P7QT9V2NB)selectedObject;
						CDA_MED_SERVICE_OPERATION newObject = ((CDA_MED_SERVICE_OPERATION)CdaDataPlannedTreatment3.CdaMedServiceOperations.AddNewChild());
						newObject.EhrRus5p7qt9v2nb = otherObject;
					}
			
					// отмечаем форму как модифицированную, чтобы потом ее можно было сохранить
					SetDirty();
					//Обновляем состояние редактируемого объекта
					RefreshData();
				}
			}
			else
			{
				EHR_RUS_5P7QT9V2NB selectedObject = temp as EHR_RUS_5P7QT9V2NB;
				if (selectedObject != null)
				{
					//Добавляем выбранные объект в свойство
					CDA_MED_SERVICE_OPERATION newObject = (CDA_MED_SERVICE_OPERATION)CdaDataPlannedTreatment3.CdaMedServiceOperations.AddNewChild();
					newObject.EhrRus5p7qt9v2nb = selectedObject;
					// отмечаем форму как модифицированную, чтобы потом ее можно было сохранить
					SetDirty();
					//Обновляем состояние редактируемого объекта
					RefreshData();
				}
			}
		} 

		/// <summary>
		/// Same flow for CDA_OPERATION_CODING_FHSO children linked to EHR_RUS_E9KQBO3QN3 items.
		/// </summary>
		private void CdaOperationCodingFhsosDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object refIDRefBooks = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_OPERATION_CODING_FHSO", "EhrRusE9KQBO3QN3");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_E9KQBO3QN3";
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			parameters.Caption = "Выберите операцию по ФСХО";
			// The filter path comes from the same type as Entity above. The type and the filter
			// path need to stay matched if either is changed.
			parameters.HiddenFilterLexem = new Criterion((ILexem)new PriteTra.Expression.Path (EHR_RUS_E9KQBO3QN3.sipEhrRusRefBooks), (ILexem)new ConstOperand(refIDRefBooks));
			//Открываем формы для выбора объекта
			object temp = (object)OpenListProcess.Run(parameters, true);
			QueryResult collection = temp as QueryResult;
			if (collection != null)
			{
				//Если редактирование нашего объекта не отменили (пользователь выбрал объект)
				if(collection != null && collection.Count > 0)
				{
					//Добавляем выбранные объекты в свойство
					foreach (BaseObject selectedObject in collection)
					{
						EHR_RUS_E9KQBO3QN3 otherObject = (EHR_RUS_E9KQBO3QN3)selectedObject;
						CDA_OPERATION_CODING_FHSO newObject = ((CDA_OPERATION_CODING_FHSO)CdaDataPlannedTreatment3.CdaOperationCodingFhsos.AddNewChild());
						newObject.EhrRusE9KQBO3QN3 = otherObject;
					}
			
					// отмечаем форму как модифицированную, чтобы потом ее можно было сохранить
					SetDirty();
					//Обновляем состояние редактируемого объекта
					RefreshData();
				}
			}
			else
			{
				EHR_RUS_E9KQBO3QN3 selectedObject = temp as EHR_RUS_E9KQBO3QN3;
				if (selectedObject != null)
				{
					//Добавляем выбранные объект в свойство
					CDA_OPERATION_CODING_FHSO newObject = (CDA_OPERATION_CODING_FHSO)CdaDataPlannedTreatment3.CdaOperationCodingFhsos.AddNewChild();
					newObject.EhrRusE9KQBO3QN3 = selectedObject;
					// отмечаем форму как модифицированную, чтобы потом ее можно было сохранить
					SetDirty();
					//Обновляем состояние редактируемого объекта
					RefreshData();
				}
			}
		} 

		/// <summary>
		/// Same flow for CDA_OPERATION_CODING_HOSPITAL children linked to EHR_RUS_C32006 items. The
		/// four handlers are separate copies, so a change to the shared flow has to be made in each
		/// of them.
		/// </summary>
		private void CdaOperationCodingHospitalsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object refIDRefBooks = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_OPERATION_CODING_HOSPITAL", "EhrRusC32006");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_C32006";
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			parameters.Caption = "Выберите операцию по справочнику хирургических операций";
			parameters.HiddenFilterLexem = new Criterion((ILexem)new PriteTra.Expression.Path (EHR_RUS_C32006.sipEhrRusRefBooks), (ILexem)new ConstOperand(refIDRefBooks));
			//Открываем формы для выбора объекта
			object temp = (object)OpenListProcess.Run(parameters, true);
			QueryResult collection = temp as QueryResult;
			if (collection != null)
			{
				//Если редактирование нашего объекта не отменили (пользователь выбрал объект)
				if(collection != null && collection.Count > 0)
				{
					//Добавляем выбранные объекты в свойство
					foreach (BaseObject selectedObject in collection)
					{
						EHR_RUS_C32006 otherObject = (EHR_RUS_C32006)selectedObject;
						// The new child is created first and linked on the next line. An exception
						// between the two would leave an unlinked child in the collection.
						CDA_OPERATION_CODING_HOSPITAL newObject = ((CDA_OPERATION_CODING_HOSPITAL)CdaDataPlannedTreatment3.CdaOperationCodingHospitals.AddNewChild());
						newObject.EhrRusC32006 = otherObject;
					}
			
					// отмечаем форму как модифицированную, чтобы потом ее можно было сохранить
					SetDirty();
					//Обновляем состояние редактируемого объекта
					RefreshData();
				}
			}
			else
			{
				// A single returned object is handled exactly like a one-row QueryResult: one
				// child, then SetDirty and RefreshData.
				EHR_RUS_C32006 selectedObject = temp as EHR_RUS_C32006;
				if (selectedObject != null)
				{
					//Добавляем выбранные объект в свойство
					CDA_OPERATION_CODING_HOSPITAL newObject = (CDA_OPERATION_CODING_HOSPITAL)CdaDataPlannedTreatment3.CdaOperationCodingHospitals.AddNewChild();
					newObject.EhrRusC32006 = selectedObject;
					// отмечаем форму как модифицированную, чтобы потом ее можно было сохранить
					SetDirty();
					//Обновляем состояние редактируемого объекта
					RefreshData();
				}
			}
		} 

		/// <summary>
		/// Releases the designer container only on an explicit dispose (disposing true). The
		/// finalizer path must not touch other managed objects.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Guards against the container never having been created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs on both paths so the base form always releases its own resources.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PlannedStartTreatmentLabel = new System.Windows.Forms.Label();
			this.DescriptionTreatmentMethodLabel = new System.Windows.Forms.Label();
			this.EhrRusC42001Label = new System.Windows.Forms.Label();
			this.EhrRusBo2nf8pt7nLabel = new System.Windows.Forms.Label();
			this.EhrRusC43013Label = new System.Windows.Forms.Label();
			this.PlannedOperationLabel = new System.Windows.Forms.Label();
			this.CdaMedServiceOperationsLabel = new System.Windows.Forms.Label();
			this.CdaOperationCodingFhsosLabel = new System.Windows.Forms.Label();
			this.CdaOperationCodingHospitalsLabel = new System.Windows.Forms.Label();
			this.CdaClarificationOnkoOperationsLabel = new System.Windows.Forms.Label();
			this.EhrRus1kqrr908p1Label = new System.Windows.Forms.Label();
			this.PlannedStartTreatmentVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DescriptionTreatmentMethodDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBo2nf8pt7nVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusC43013VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PlannedOperationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaMedServiceOperationsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaOperationCodingFhsosDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaOperationCodingHospitalsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaClarificationOnkoOperationsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EhrRus1kqrr908p1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PlannedStartTreatmentLabel
			// 
			this.PlannedStartTreatmentLabel.AutoSize = true;
			this.PlannedStartTreatmentLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlannedStartTreatmentLabel.Location = new System.Drawing.Point(12, 9);
			this.PlannedStartTreatmentLabel.Name = "PlannedStartTreatmentLabel";
			this.PlannedStartTreatmentLabel.Size = new System.Drawing.Size(187, 13);
			this.PlannedStartTreatmentLabel.TabIndex = 2;
			this.PlannedStartTreatmentLabel.Text = "Планируемая дата начала лечения:";
			// 
			// DescriptionTreatmentMethodLabel
			// 
			this.DescriptionTreatmentMethodLabel.AutoSize = true;
			this.DescriptionTreatmentMethodLabel.BackColor = System.Drawing.Color.Transparent;
			this.DescriptionTreatmentMethodLabel.Location = new System.Drawing.Point(12, 37);
			this.DescriptionTreatmentMethodLabel.Name = "DescriptionTreatmentMethodLabel";
			this.DescriptionTreatmentMethodLabel.Size = new System.Drawing.Size(144, 13);
			this.DescriptionTreatmentMethodLabel.TabIndex = 4;
			this.DescriptionTreatmentMethodLabel.Text = "Описание метода лечения:";
			// 
			// EhrRusC42001Label
			// 
			this.EhrRusC42001Label.AutoSize = true;
			this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42001Label.Location = new System.Drawing.Point(12, 67);
			this.EhrRusC42001Label.Name = "EhrRusC42001Label";
			this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
			this.EhrRusC42001Label.TabIndex = 6;
			this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
			// 
			// EhrRusBo2nf8pt7nLabel
			// 
			this.EhrRusBo2nf8pt7nLabel.AutoSize = true;
			this.EhrRusBo2nf8pt7nLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBo2nf8pt7nLabel.Location = new System.Drawing.Point(12, 90);
			this.EhrRusBo2nf8pt7nLabel.Name = "EhrRusBo2nf8pt7nLabel";
			this.EhrRusBo2nf8pt7nLabel.Size = new System.Drawing.Size(171, 13);
			this.EhrRusBo2nf8pt7nLabel.TabIndex = 8;
			this.EhrRusBo2nf8pt7nLabel.Text = "Профили медицинской помощи:";
			// 
			// EhrRusC43013Label
			// 
			this.EhrRusC43013Label.AutoSize = true;
			this.EhrRusC43013Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC43013Label.Location = new System.Drawing.Point(12, 119);
			this.EhrRusC43013Label.Name = "EhrRusC43013Label";
			this.EhrRusC43013Label.Size = new System.Drawing.Size(247, 13);
			this.EhrRusC43013Label.TabIndex = 10;
			this.EhrRusC43013Label.Text = "Методы лечения онкологических заболеваний:";
			// 
			// PlannedOperationLabel
			// 
			this.PlannedOperationLabel.AutoSize = true;
			this.PlannedOperationLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlannedOperationLabel.Location = new System.Drawing.Point(13, 143);
			this.PlannedOperationLabel.Name = "PlannedOperationLabel";
			this.PlannedOperationLabel.Size = new System.Drawing.Size(219, 13);
			this.PlannedOperationLabel.TabIndex = 12;
			this.PlannedOperationLabel.Text = "Планируемая дата проведения операции:";
			// 
			// CdaMedServiceOperationsLabel
			// 
			this.CdaMedServiceOperationsLabel.AutoSize = true;
			this.CdaMedServiceOperationsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaMedServiceOperationsLabel.Location = new System.Drawing.Point(13, 176);
			this.CdaMedServiceOperationsLabel.Name = "CdaMedServiceOperationsLabel";
			this.CdaMedServiceOperationsLabel.Size = new System.Drawing.Size(115, 13);
			this.CdaMedServiceOperationsLabel.TabIndex = 14;
			this.CdaMedServiceOperationsLabel.Text = "Медицинская услуга:";
			// 
			// CdaOperationCodingFhsosLabel
			// 
			this.CdaOperationCodingFhsosLabel.AutoSize = true;
			this.CdaOperationCodingFhsosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationCodingFhsosLabel.Location = new System.Drawing.Point(12, 236);
			this.CdaOperationCodingFhsosLabel.Name = "CdaOperationCodingFhsosLabel";
			this.CdaOperationCodingFhsosLabel.Size = new System.Drawing.Size(418, 13);
			this.CdaOperationCodingFhsosLabel.TabIndex = 16;
			this.CdaOperationCodingFhsosLabel.Text = "Кодирование операции по Федеральному справочнику хирургических операций:";
			// 
			// CdaOperationCodingHospitalsLabel
			// 
			this.CdaOperationCodingHospitalsLabel.AutoSize = true;
			this.CdaOperationCodingHospitalsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationCodingHospitalsLabel.Location = new System.Drawing.Point(12, 338);
			this.CdaOperationCodingHospitalsLabel.Name = "CdaOperationCodingHospitalsLabel";
			this.CdaOperationCodingHospitalsLabel.Size = new System.Drawing.Size(477, 13);
			this.CdaOperationCodingHospitalsLabel.TabIndex = 18;
			this.CdaOperationCodingHospitalsLabel.Text = "Кодирование операции по справочнику хирургических операций, проводимых в стационар" +
				"е:";
			// 
			// CdaClarificationOnkoOperationsLabel
			// 
			this.CdaClarificationOnkoOperationsLabel.AutoSize = true;
			this.CdaClarificationOnkoOperationsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaClarificationOnkoOperationsLabel.Location = new System.Drawing.Point(13, 423);
			this.CdaClarificationOnkoOperationsLabel.Name = "CdaClarificationOnkoOperationsLabel";
			this.CdaClarificationOnkoOperationsLabel.Size = new System.Drawing.Size(270, 13);
			this.CdaClarificationOnkoOperationsLabel.TabIndex = 20;
			this.CdaClarificationOnkoOperationsLabel.Text = "Уточнение планируемой онкологической операции:";
			// 
			// EhrRus1kqrr908p1Label
			// 
			this.EhrRus1kqrr908p1Label.AutoSize = true;
			this.EhrRus1kqrr908p1Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus1kqrr908p1Label.Location = new System.Drawing.Point(13, 512);
			this.EhrRus1kqrr908p1Label.Name = "EhrRus1kqrr908p1Label";
			this.EhrRus1kqrr908p1Label.Size = new System.Drawing.Size(219, 13);
			this.EhrRus1kqrr908p1Label.TabIndex = 22;
			this.EhrRus1kqrr908p1Label.Text = "Срочность оперативного вмешательства:";
			// 
			// PlannedStartTreatmentVCLibDateBox
			// 
			this.PlannedStartTreatmentVCLibDateBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.PlannedStartTreatmentVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PlannedStartTreatmentVCLibDateBox.EditTextInShortDateFromat = true;
			this.PlannedStartTreatmentVCLibDateBox.Location = new System.Drawing.Point(284, 9);
			this.PlannedStartTreatmentVCLibDateBox.Name = "PlannedStartTreatmentVCLibDateBox";
			this.PlannedStartTreatmentVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.PlannedStartTreatmentVCLibDateBox.TabIndex = 0;
			// 
			// DescriptionTreatmentMethodDbcTextBox
			// 
			this.DescriptionTreatmentMethodDbcTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.DescriptionTreatmentMethodDbcTextBox.Location = new System.Drawing.Point(284, 35);
			this.DescriptionTreatmentMethodDbcTextBox.Name = "DescriptionTreatmentMethodDbcTextBox";
			this.DescriptionTreatmentMethodDbcTextBox.Size = new System.Drawing.Size(205, 20);
			this.DescriptionTreatmentMethodDbcTextBox.TabIndex = 1;
			// 
			// EhrRusC42001VCLibLinkBox
			// 
			this.EhrRusC42001VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42001VCLibLinkBox.EnteredText = "";
			this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(284, 63);
			this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
			this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(205, 20);
			this.EhrRusC42001VCLibLinkBox.TabIndex = 2;
			// 
			// EhrRusBo2nf8pt7nVCLibLinkBox
			// 
			this.EhrRusBo2nf8pt7nVCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.EhrRusBo2nf8pt7nVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBo2nf8pt7nVCLibLinkBox.EnteredText = "";
			this.EhrRusBo2nf8pt7nVCLibLinkBox.Location = new System.Drawing.Point(284, 90);
			this.EhrRusBo2nf8pt7nVCLibLinkBox.Name = "EhrRusBo2nf8pt7nVCLibLinkBox";
			this.EhrRusBo2nf8pt7nVCLibLinkBox.Size = new System.Drawing.Size(205, 20);
			this.EhrRusBo2nf8pt7nVCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusC43013VCLibLinkBox
			// 
			this.EhrRusC43013VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.EhrRusC43013VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC43013VCLibLinkBox.EnteredText = "";
			this.EhrRusC43013VCLibLinkBox.Location = new System.Drawing.Point(284, 119);
			this.EhrRusC43013VCLibLinkBox.Name = "EhrRusC43013VCLibLinkBox";
			this.EhrRusC43013VCLibLinkBox.Size = new System.Drawing.Size(205, 20);
			this.EhrRusC43013VCLibLinkBox.TabIndex = 4;
			// 
			// PlannedOperationVCLibDateBox
			// 
			this.PlannedOperationVCLibDateBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.PlannedOperationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PlannedOperationVCLibDateBox.EditTextInShortDateFromat = true;
			this.PlannedOperationVCLibDateBox.Location = new System.Drawing.Point(284, 150);
			this.PlannedOperationVCLibDateBox.Name = "PlannedOperationVCLibDateBox";
			this.PlannedOperationVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.PlannedOperationVCLibDateBox.TabIndex = 5;
			// 
			// CdaMedServiceOperationsDbcListView2
			// 
			this.CdaMedServiceOperationsDbcListView2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.CdaMedServiceOperationsDbcListView2.CanOpenObjects = true;
			this.CdaMedServiceOperationsDbcListView2.ForceReadOnly = false;
			this.CdaMedServiceOperationsDbcListView2.FullRowSelect = true;
			this.CdaMedServiceOperationsDbcListView2.GridLines = true;
			this.CdaMedServiceOperationsDbcListView2.HideSelection = false;
			this.CdaMedServiceOperationsDbcListView2.Location = new System.Drawing.Point(265, 176);
			this.CdaMedServiceOperationsDbcListView2.Name = "CdaMedServiceOperationsDbcListView2";
			this.CdaMedServiceOperationsDbcListView2.OwnerDraw = true;
			this.CdaMedServiceOperationsDbcListView2.SelectedObject = null;
			this.CdaMedServiceOperationsDbcListView2.ShowItemToolTips = true;
			this.CdaMedServiceOperationsDbcListView2.Size = new System.Drawing.Size(224, 57);
			this.CdaMedServiceOperationsDbcListView2.StyleType = null;
			this.CdaMedServiceOperationsDbcListView2.TabIndex = 6;
			this.CdaMedServiceOperationsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaMedServiceOperationsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaMedServiceOperationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaMedServiceOperationsDbcListView2_OnAdd);
			// 
			// CdaOperationCodingFhsosDbcListView2
			// 
			this.CdaOperationCodingFhsosDbcListView2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.CdaOperationCodingFhsosDbcListView2.CanOpenObjects = true;
			this.CdaOperationCodingFhsosDbcListView2.ForceReadOnly = false;
			this.CdaOperationCodingFhsosDbcListView2.FullRowSelect = true;
			this.CdaOperationCodingFhsosDbcListView2.GridLines = true;
			this.CdaOperationCodingFhsosDbcListView2.HideSelection = false;
			this.CdaOperationCodingFhsosDbcListView2.Location = new System.Drawing.Point(265, 252);
			this.CdaOperationCodingFhsosDbcListView2.Name = "CdaOperationCodingFhsosDbcListView2";
			this.CdaOperationCodingFhsosDbcListView2.OwnerDraw = true;
			this.CdaOperationCodingFhsosDbcListView2.SelectedObject = null;
			this.CdaOperationCodingFhsosDbcListView2.ShowItemToolTips = true;
			this.CdaOperationCodingFhsosDbcListView2.Size = new System.Drawing.Size(224, 83);
			this.CdaOperationCodingFhsosDbcListView2.StyleType = null;
			this.CdaOperationCodingFhsosDbcListView2.TabIndex = 7;
			this.CdaOperationCodingFhsosDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOperationCodingFhsosDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaOperationCodingFhsosDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOperationCodingFhsosDbcListView2_OnAdd);
			// 
			// CdaOperationCodingHospitalsDbcListView2
			// 
			this.CdaOperationCodingHospitalsDbcListView2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.CdaOperationCodingHospitalsDbcListView2.CanOpenObjects = true;
			this.CdaOperationCodingHospitalsDbcListView2.ForceReadOnly = false;
			this.CdaOperationCodingHospitalsDbcListView2.FullRowSelect = true;
			this.CdaOperationCodingHospitalsDbcListView2.GridLines = true;
			this.CdaOperationCodingHospitalsDbcListView2.HideSelection = false;
			this.CdaOperationCodingHospitalsDbcListView2.Location = new System.Drawing.Point(265, 354);
			this.CdaOperationCodingHospitalsDbcListView2.Name = "CdaOperationCodingHospitalsDbcListView2";
			this.CdaOperationCodingHospitalsDbcListView2.OwnerDraw = true;
			this.CdaOperationCodingHospitalsDbcListView2.SelectedObject = null;
			this.CdaOperationCodingHospitalsDbcListView2.ShowItemToolTips = true;
			this.CdaOperationCodingHospitalsDbcListView2.Size = new System.Drawing.Size(224, 66);
			this.CdaOperationCodingHospitalsDbcListView2.StyleType = null;
			this.CdaOperationCodingHospitalsDbcListView2.TabIndex = 8;
			this.CdaOperationCodingHospitalsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOperationCodingHospitalsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaOperationCodingHospitalsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOperationCodingHospitalsDbcListView2_OnAdd);
			// 
			// CdaClarificationOnkoOperationsDbcListView2
			// 
			this.CdaClarificationOnkoOperationsDbcListView2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.CdaClarificationOnkoOperationsDbcListView2.CanOpenObjects = true;
			this.CdaClarificationOnkoOperationsDbcListView2.ForceReadOnly = false;
			this.CdaClarificationOnkoOperationsDbcListView2.FullRowSelect = true;
			this.CdaClarificationOnkoOperationsDbcListView2.GridLines = true;
			this.CdaClarificationOnkoOperationsDbcListView2.HideSelection = false;
			this.CdaClarificationOnkoOperationsDbcListView2.Location = new System.Drawing.Point(265, 439);
			this.CdaClarificationOnkoOperationsDbcListView2.Name = "CdaClarificationOnkoOperationsDbcListView2";
			this.CdaClarificationOnkoOperationsDbcListView2.OwnerDraw = true;
			this.CdaClarificationOnkoOperationsDbcListView2.SelectedObject = null;
			this.CdaClarificationOnkoOperationsDbcListView2.ShowItemToolTips = true;
			this.CdaClarificationOnkoOperationsDbcListView2.Size = new System.Drawing.Size(224, 65);
			this.CdaClarificationOnkoOperationsDbcListView2.StyleType = null;
			this.CdaClarificationOnkoOperationsDbcListView2.TabIndex = 9;
			this.CdaClarificationOnkoOperationsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaClarificationOnkoOperationsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaClarificationOnkoOperationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaClarificationOnkoOperationsDbcListView2_OnAdd);
			// 
			// EhrRus1kqrr908p1VCLibLinkBox
			// 
			this.EhrRus1kqrr908p1VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.EhrRus1kqrr908p1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus1kqrr908p1VCLibLinkBox.EnteredText = "";
			this.EhrRus1kqrr908p1VCLibLinkBox.Location = new System.Drawing.Point(265, 512);
			this.EhrRus1kqrr908p1VCLibLinkBox.Name = "EhrRus1kqrr908p1VCLibLinkBox";
			this.EhrRus1kqrr908p1VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus1kqrr908p1VCLibLinkBox.TabIndex = 10;
			// 
			// CdaDataPlannedTreatment3Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.PlannedStartTreatmentLabel);
			this.Controls.Add(this.PlannedStartTreatmentVCLibDateBox);
			this.Controls.Add(this.DescriptionTreatmentMethodLabel);
			this.Controls.Add(this.DescriptionTreatmentMethodDbcTextBox);
			this.Controls.Add(this.EhrRusC42001Label);
			this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
			this.Controls.Add(this.EhrRusBo2nf8pt7nLabel);
			this.Controls.Add(this.EhrRusBo2nf8pt7nVCLibLinkBox);
			this.Controls.Add(this.EhrRusC43013Label);
			this.Controls.Add(this.EhrRusC43013VCLibLinkBox);
			this.Controls.Add(this.PlannedOperationLabel);
			this.Controls.Add(this.PlannedOperationVCLibDateBox);
			this.Controls.Add(this.CdaMedServiceOperationsLabel);
			this.Controls.Add(this.CdaMedServiceOperationsDbcListView2);
			this.Controls.Add(this.CdaOperationCodingFhsosLabel);
			this.Controls.Add(this.CdaOperationCodingFhsosDbcListView2);
			this.Controls.Add(this.CdaOperationCodingHospitalsLabel);
			this.Controls.Add(this.CdaOperationCodingHospitalsDbcListView2);
			this.Controls.Add(this.CdaClarificationOnkoOperationsLabel);
			this.Controls.Add(this.CdaClarificationOnkoOperationsDbcListView2);
			this.Controls.Add(this.EhrRus1kqrr908p1Label);
			this.Controls.Add(this.EhrRus1kqrr908p1VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaDataPlannedTreatment3Form";
			this.Size = new System.Drawing.Size(503, 544);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
