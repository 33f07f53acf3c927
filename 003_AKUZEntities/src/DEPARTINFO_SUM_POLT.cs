namespace AKUZ.Entities
{
#pragma warning disable 0661 
#pragma warning disable 0660 
/// <summary>
/// Класс описывающий Противоопухолевая лекарственная терапия
/// </summary>
/// <remarks>
/// Класс-сущность построен автоматически генератором прикладного кода
/// </remarks>
	[global::System.Serializable]
	public class DEPARTINFO_SUM_POLT : AKUZDataObject
	{
	#region Константы
		/// <summary>
		/// Атрибут объекта - (Идентификатор записи) Уникальный идентификатор записи //pe:DocGuid СЭМД=«Документ КЭПР. Формат»
		/// </summary>
		public const string aDepartinfoSumPoltID = "DepartinfoSumPoltID";
		/// <summary>
		/// Атрибут объекта - (Дата начала курса)
		/// </summary>
		public const string aPoltBeginDate = "PoltBeginDate";
		/// <summary>
		/// Атрибут объекта - (Дата окончания курса)
		/// </summary>
		public const string aPoltEndDate = "PoltEndDate";
		/// <summary>
		/// Атрибут объекта - (Описание курса поддерживающей терапии в виде текста)
		/// </summary>
		public const string aCourseContent = "CourseContent";
		/// <summary>
		/// Атрибут объекта - (Идентификатор исходного документа, по которому формируется выписка) Содержит значение идентификатора исходного документа «documentUniqueId». В случае, если документ создаётся и подписывается одновременно, то данный тег не заполняется.
		/// </summary>
		public const string aOriginalDocId = "OriginalDocId";
		/// <summary>
		/// Атрибут объекта - (Изменённый титульный лист Электронного Медицинского Документа, подписанный ЭП) Формат файла – .pdf (версия не ниже 1.5); размер файла – не более 60 Мб; Используемая кодировка – base64; файл должен быть подписан ЭП
		/// </summary>
		public const string aOriginalDocExtension = "OriginalDocExtension";
		/// <summary>
		/// Атрибут объекта - 1016 Противоопухолевая лекарственная терапия
		/// </summary>
		public const string pCdaDepartinfoSumPolt = "CdaDepartinfoSumPolt";
		/// <summary>
		/// Атрибут объекта - Входит в состав
		/// </summary>
		public const string pEhrRusN1J8Q2SOIU = "EhrRusN1J8Q2SOIU";
		/// <summary>
		/// Атрибут объекта - Автор
		/// </summary>
		public const string pEhrRusRl682 = "EhrRusRl682";
		/// <summary>
		/// Атрибут объекта - Должность лица (пользовательский тэг, не СЭМД)
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// Атрибут объекта - Лаборатория, выполняющая исследования
		/// </summary>
		public const string pEhrRus96I358RMSB = "EhrRus96I358RMSB";
		/// <summary>
		/// Атрибут объекта - Пользователь, подписавший особый случай медицинского обслуживания пациента в ЭМДД
		/// </summary>
		public const string pEhrRus9c3a9vr20r = "EhrRus9c3a9vr20r";
		/// <summary>
		/// Атрибут объекта
		/// </summary>
		public const string cSumSectionsSpecinstructions = "SumSectionsSpecinstructions";
		/// <summary>
		/// Атрибут объекта -  - URL: http://www.ph.ehr.egisz.telritec.ru/doc/MU_DEPARTINFO_SUM_POLT.html
		/// </summary>
		public const string cDepartinfoSumPrescribdrugs = "DepartinfoSumPrescribdrugs";
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Противоопухолевая лекарственная терапия";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.DEPARTINFO_SUM_POLT";
	#endregion 
	#region . Конструкторы .
		/// <summary>
		/// Конструктор
		/// </summary>
		public DEPARTINFO_SUM_POLT(): base("AKUZ.DEPARTINFO_SUM_POLT") 
		{
		}
		/// <summary>
		/// Конструктор
		/// </summary>
		protected DEPARTINFO_SUM_POLT( string DataName ): base( DataName ){ }
		/// <summary>
		/// Конструктор
		/// </summary>
		protected DEPARTINFO_SUM_POLT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор
		/// </summary>
		protected DEPARTINFO_SUM_POLT(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
			base(info, context) { }
		/// <summary>
		/// Переопределяет: AttributeObject.KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue);
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			// Framework factory: objects loaded for this entity with a description, apartment and
			// key come back as DEPARTINFO_SUM_POLT, so the casts in GetInstance hold.
			return new DEPARTINFO_SUM_POLT(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Переопределяет: BaseObject.KernelGetObject()
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			// Keeps the data name of this instance, so a copy made under a subclass name stays
			// bound to that name rather than to _Entity.
			return new DEPARTINFO_SUM_POLT( base.DataName );
		}
	#endregion
	#region 			---	Поля	---
		/// <summary>
		/// Every field accessor looks its field up by the attribute-name constant above and casts
		/// it. The constant must match the attribute name in the entity description, or the lookup
		/// or the cast fails.
		/// </summary>
		public new PriteTra.Common.Fields.GuidField DepartinfoSumPoltID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aDepartinfoSumPoltID]; }
		}
		public new PriteTra.Common.Fields.DateTimeField PoltBeginDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aPoltBeginDate]; }
		}
		public new PriteTra.Common.Fields.DateTimeField PoltEndDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aPoltEndDate]; }
		}
		public new PriteTra.Common.Fields.StringField CourseContent
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aCourseContent]; }
		}
		public new PriteTra.Common.Fields.StringField OriginalDocId
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aOriginalDocId]; }
		}
		public new PriteTra.Common.Fields.StringField OriginalDocExtension
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aOriginalDocExtension]; }
		}
		/// <summary>
		/// Reference properties read and write the field's Value, while the collection properties
		/// below return the field object itself.
		/// </summary>
		public new CDA_DEPARTINFO_SUM_POLT CdaDepartinfoSumPolt
		{
			get { return (CDA_DEPARTINFO_SUM_POLT)this.Fields[pCdaDepartinfoSumPolt].Value; }
			set { this.Fields[pCdaDepartinfoSumPolt].Value = value; }
		}
		public new EHR.Entities.EHR_RUS_N1J8Q2SOIU EhrRusN1J8Q2SOIU
		{
			get { return (EHR.Entities.EHR_RUS_N1J8Q2SOIU)this.Fields[pEhrRusN1J8Q2SOIU].Value; }
			set { this.Fields[pEhrRusN1J8Q2SOIU].Value = value; }
		}
		public new EHR.Entities.EHR_RUS_RL682 EhrRusRl682
		{
			get { return (EHR.Entities.EHR_RUS_RL682)this.Fields[pEhrRusRl682].Value; }
			set { this.Fields[pEhrRusRl682].Value = value; }
		}
		public new POST Post
		{
			get { return (POST)this.Fields[pPost].Value; }
			set { this.Fields[pPost].Value = value; }
		}
		public new EHR.Entities.EHR_RUS_96I358RMSB EhrRus96I358RMSB
		{
			get { return (EHR.Entities.EHR_RUS_96I358RMSB)this.Fields[pEhrRus96I358RMSB].Value; }
			set { this.Fields[pEhrRus96I358RMSB].Value = value; }
		}
		public new EHR.Entities.EHR_RUS_9C3A9VR20R EhrRus9c3a9vr20r
		{
			get { return (EHR.Entities.EHR_RUS_9C3A9VR20R)this.Fields[pEhrRus9c3a9vr20r].Value; }
			set { this.Fields[pEhrRus9c3a9vr20r].Value = value; }
		}
		public new PriteTra.Common.Collections.ChildList SumSectionsSpecinstructions
		{
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cSumSectionsSpecinstructions]; }
		}
		public new PriteTra.Common.Collections.ChildList DepartinfoSumPrescribdrugs
		{
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cDepartinfoSumPrescribdrugs]; }
		}
	#endregion
	#region 			---	Методы	---
		/// <summary>
		/// Without an apartment the object is created through the static base lookup; with one, it
		/// is created in that apartment. isNew defaults to true, so a plain call gives a new
		/// record.
		/// </summary>
		public static new DEPARTINFO_SUM_POLT GetInstance( bool isNew = true, 
                                   PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (DEPARTINFO_SUM_POLT)GetInstance( ( string ) _Entity, isNew );
			}
			return (DEPARTINFO_SUM_POLT)apartment.GetInstance(( string ) _Entity, isNew );
		}

		/// <summary>
		/// Loads an existing record by primary key, in the given apartment when one is passed.
		/// </summary>
		public static new DEPARTINFO_SUM_POLT GetInstance( object primaryKey, 
                                   PriteTra.Common.Apartment apartment = null )
		{
			if (apartment == null)
			{        
				return (DEPARTINFO_SUM_POLT)GetInstance(( string ) _Entity, primaryKey );
			}
  
			return (DEPARTINFO_SUM_POLT)apartment.GetInstance(( string ) _Entity, primaryKey ); 		
		}
		/// <summary>
		/// Переопределяет: DataObject.Initialize()
		/// </summary>
		protected override void Initialize()
		{
			// Base initialization runs first so the fields exist before the default author is
			// assigned.
			base.Initialize();
			// Looks up the default author, the EHR_RUS_RL682 reference entry whose code is AUTHOR.
			// This runs a query every time an instance is initialized.
			PriteTra.Expression.Query findReference = new PriteTra.Expression.Query("EHR.EHR_RUS_RL682");
			findReference.Condition = new PriteTra.Expression.Criterion((PriteTra.Expression.ILexem)EHR.Entities.EHR_RUS_RL682.siaCodeEHR, (PriteTra.Expression.ILexem)new PriteTra.Expression.ConstOperand("AUTHOR"));
			// Only the first matching entry is used.
			findReference.Top = 1;
			PriteTra.Common.QueryResult result = findReference.Run();//Выполняется запрос
			// When no entry has that code, EhrRusRl682 keeps whatever base initialization left and
			// no error is raised.
			if (result.Count > 0)
			{
				// The as-cast leaves the author unset if the returned row is not an EHR_RUS_RL682.
				EHR.Entities.EHR_RUS_RL682 obj = result[0] as EHR.Entities.EHR_RUS_RL682;
				if (obj != null)
				{
					this.EhrRusRl682 = obj;
				}
			}
		}
		///<inheritdoc/>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
			// Child required attributes are merged in only for validation, so nested special
			// instructions and prescribed drugs are checked against their own rules; other
			// contexts get the base set only.
			if (context is PriteTra.ValidationContext)
			{
				paths.GetCollection(sicSumSectionsSpecinstructions).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.SUM_SECTIONS_SPECINSTRUCTION", context));
				paths.GetCollection(sicDepartinfoSumPrescribdrugs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DEPARTINFO_SUM_PRESCRIBDRUG", context));

			}
			return paths;
		}
		///<inheritdoc/>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			// Special instructions are optional: an empty list is not an error, and the children
			// are validated only when there are any.
			if(SumSectionsSpecinstructions.Count > 0)
			{
				Validate(context, sicSumSectionsSpecinstructions, result);
			}
#pragma warning disable CS0184
			// At least one prescribed drug is required. An empty list records the error against
			// the collection path and skips child validation; otherwise every drug is validated.
			if (DepartinfoSumPrescribdrugs.Count == 0)
			{
				result[this, sicDepartinfoSumPrescribdrugs] = "Обязательное поле";
			}
			else { 
#pragma warning restore CS0184
				Validate(context, sicDepartinfoSumPrescribdrugs, result);
			}


			return result;
		}
	#endregion
		/// <summary>
		/// Path constants for queries and validation. Each string must equal the matching
		/// attribute-name constant above.
		/// </summary>
		public static new readonly PriteTra.Expression.StepString siaDepartinfoSumPoltID = new PriteTra.Expression.StepString("DepartinfoSumPoltID");
		public static new readonly PriteTra.Expression.StepString siaPoltBeginDate = new PriteTra.Expression.StepString("PoltBeginDate");
		public static new readonly PriteTra.Expression.StepString siaPoltEndDate = new PriteTra.Expression.StepString("PoltEndDate");
		public static new readonly PriteTra.Expression.StepString siaCourseContent = new PriteTra.Expression.StepString("CourseContent");
		public static new readonly PriteTra.Expression.StepString siaOriginalDocId = new PriteTra.Expression.StepString("OriginalDocId");
		public static new readonly PriteTra.Expression.StepString siaOriginalDocExtension = new PriteTra.Expression.StepString("OriginalDocExtension");
		public static new readonly PriteTra.Expression.StepString sipCdaDepartinfoSumPolt = new PriteTra.Expression.StepString("CdaDepartinfoSumPolt");
		public static new readonly PriteTra.Expression.StepString sipEhrRusN1J8Q2SOIU = new PriteTra.Expression.StepString("EhrRusN1J8Q2SOIU");
		public static new readonly PriteTra.Expression.StepString sipEhrRusRl682 = new PriteTra.Expression.StepString("EhrRusRl682");
		public static new readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
		public static new readonly PriteTra.Expression.StepString sipEhrRus96I358RMSB = new PriteTra.Expression.StepString("EhrRus96I358RMSB");
		public static new readonly PriteTra.Expression.StepString sipEhrRus9c3a9vr20r = new PriteTra.Expression.StepString("EhrRus9c3a9vr20r");
		public static new readonly PriteTra.Expression.StepString sicSumSectionsSpecinstructions = new PriteTra.Expression.StepString("SumSectionsSpecinstructions");
		public static new readonly PriteTra.Expression.StepString sicDepartinfoSumPrescribdrugs = new PriteTra.Expression.StepString("DepartinfoSumPrescribdrugs");
	}
}
