namespace AKUZ.Entities 
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using System.Runtime.Serialization.Formatters.Binary;

using System.Data.SqlTypes;

	/// <summary>
	/// Blood transfusion protocol document. Four of its five sections must be set before the
	/// document passes validation. The obstetric anamnesis section is the only optional one.
	/// </summary>
	[Serializable]
	public class CDA_HEMOTRANSFUSION_DOCUMENT : CDA_DOCUMENT
	{
		/// <summary>
		/// Имя атрибута: "Признак наличия анамнеза"
		/// Описание атрибута: ""
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaIsAnamnesExists = new StepString("IsAnamnesExists");
		/// <summary>
		/// Each StepString and const pair must hold the same name. The property getters look fields
		/// up by the const string.
		/// </summary>
		public const string aIsAnamnesExists = "IsAnamnesExists";
		/// <summary>
		/// Имя атрибута: "CdaHemotransfusionDocumentID"
		/// Описание атрибута: ""
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaHemotransfusionDocumentID = new StepString("CdaHemotransfusionDocumentID");
		public const string aCdaHemotransfusionDocumentID = "CdaHemotransfusionDocumentID";
		/// <summary>
		/// Имя свойства: "Титульный лист документа"
		/// Тип свойства: "Ссылка"
		/// </summary>
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public const string pCardNote = "CardNote";
		/// <summary>
		/// Имя свойства: "Секция Сведения о трансфузии"
		/// Тип свойства: "Ссылка"
		/// </summary>
		public static readonly StepString silCdaSectionTransfusion = new StepString("CdaSectionTransfusion");
		public const string lCdaSectionTransfusion = "CdaSectionTransfusion";
		/// <summary>
		/// Имя свойства: "Секция Результаты лабораторных исследований"
		/// Тип свойства: "Ссылка"
		/// </summary>
		public static readonly StepString silCdaSectionTransfusinforeslab = new StepString("CdaSectionTransfusinforeslab");
		public const string lCdaSectionTransfusinforeslab = "CdaSectionTransfusinforeslab";
		/// <summary>
		/// Имя свойства: "Секция Данные акушерско-гинекологического анамнеза"
		/// Тип свойства: "Ссылка"
		/// </summary>
		public static readonly StepString silCdaSectionObstetricanamn = new StepString("CdaSectionObstetricanamn");
		public const string lCdaSectionObstetricanamn = "CdaSectionObstetricanamn";
		/// <summary>
		/// Имя свойства: "Секция Контрольные исследования перед трансфузией"
		/// Тип свойства: "Ссылка"
		/// </summary>
		public static readonly StepString silCdaSectionTransfusrsrch = new StepString("CdaSectionTransfusrsrch");
		public const string lCdaSectionTransfusrsrch = "CdaSectionTransfusrsrch";
		/// <summary>
		/// Имя свойства: "Секция Витальные параметры"
		/// Тип свойства: "Ссылка"
		/// </summary>
		public static readonly StepString silCdaSectionTransvitalparam = new StepString("CdaSectionTransvitalparam");
		public const string lCdaSectionTransvitalparam = "CdaSectionTransvitalparam";

		public const string ObjectDescription = "Протокол гемотрансфузии в формате CDA";
		public const string _Entity = "AKUZ.CDA_HEMOTRANSFUSION_DOCUMENT";

		/// <summary>
		/// The name passed to the base must stay equal to _Entity.
		/// </summary>
		public CDA_HEMOTRANSFUSION_DOCUMENT() : base("AKUZ.CDA_HEMOTRANSFUSION_DOCUMENT") {}
		protected CDA_HEMOTRANSFUSION_DOCUMENT(string DataName) : base(DataName) {}
		protected CDA_HEMOTRANSFUSION_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

			#region Сериализация
		protected CDA_HEMOTRANSFUSION_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Сериализация


		#region Создатели объекта
		/// <summary>
		/// Must create this exact type. The GetInstance methods cast their result to
		/// CDA_HEMOTRANSFUSION_DOCUMENT, and any other type fails that cast with
		/// InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_HEMOTRANSFUSION_DOCUMENT(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			// Passes DataName through, so the new object keeps the entity name of the one it is
			// made from.
			return new CDA_HEMOTRANSFUSION_DOCUMENT(this.DataName);
		}
		#endregion Создатели объекта


		


		//Публичные свойства для доступа к полям

		/// <summary>
		/// <para>Имя атрибута: Признак наличия анамнеза</para>
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsAnamnesExists {
			get { return (PriteTra.Common.Fields.BoolField)this.Fields[aIsAnamnesExists]; }
		}

		/// <summary>
		/// <para>Имя атрибута: CdaHemotransfusionDocumentID</para>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaHemotransfusionDocumentID {
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaHemotransfusionDocumentID]; }
		}

		/// <summary>
		/// <para>Имя свойства: Титульный лист документа</para>
		/// <para>Тип свойства: "Ссылка"</para>
		/// </summary>
		public CN_CDA_HEMOTRANSFUSION_DOCUMENT CardNote {
			get { return (CN_CDA_HEMOTRANSFUSION_DOCUMENT)this.Fields[pCardNote].Value; }
			set { this.Fields[pCardNote].Value = value; }
		}

		/// <summary>
		/// <para>Имя свойства: Секция Сведения о трансфузии</para>
		/// <para>Тип свойства: "Ссылка"</para>
		/// </summary>
		public CDA_SECTION_TRANSFUSION CdaSectionTransfusion {
			get { return (CDA_SECTION_TRANSFUSION)this.Fields[lCdaSectionTransfusion].Value; }
			set { this.Fields[lCdaSectionTransfusion].Value = value; }
		}

		/// <summary>
		/// <para>Имя свойства: Секция Результаты лабораторных исследований</para>
		/// <para>Тип свойства: "Ссылка"</para>
		/// </summary>
		public CDA_SECTION_TRANSFUSINFORESLAB CdaSectionTransfusinforeslab {
			get { return (CDA_SECTION_TRANSFUSINFORESLAB)this.Fields[lCdaSectionTransfusinforeslab].Value; }
			set { this.Fields[lCdaSectionTransfusinforeslab].Value = value; }
		}

		/// <summary>
		/// <para>Имя свойства: Секция Данные акушерско-гинекологического анамнеза</para>
		/// <para>Тип свойства: "Ссылка"</para>
		/// </summary>
		public CDA_SECTION_OBSTETRICANAMN CdaSectionObstetricanamn {
			get { return (CDA_SECTION_OBSTETRICANAMN)this.Fields[lCdaSectionObstetricanamn].Value; }
			set { this.Fields[lCdaSectionObstetricanamn].Value = value; }
		}

		/// <summary>
		/// <para>Имя свойства: Секция Контрольные исследования перед трансфузией</para>
		/// <para>Тип свойства: "Ссылка"</para>
		/// </summary>
		public CDA_SECTION_TRANSFUSRSRCH CdaSectionTransfusrsrch {
			get { return (CDA_SECTION_TRANSFUSRSRCH)this.Fields[lCdaSectionTransfusrsrch].Value; }
			set { this.Fields[lCdaSectionTransfusrsrch].Value = value; }
		}

		/// <summary>
		/// <para>Имя свойства: Секция Витальные параметры</para>
		/// <para>Тип свойства: "Ссылка"</para>
		/// </summary>
		public CDA_SECTION_TRANSVITALPARAM CdaSectionTransvitalparam {
			get { return (CDA_SECTION_TRANSVITALPARAM)this.Fields[lCdaSectionTransvitalparam].Value; }
			set { this.Fields[lCdaSectionTransvitalparam].Value = value; }
		}


		//Фабричные методы

		/// <summary>
		/// Метод создает новый объект типа AKUZ.CDA_HEMOTRANSFUSION_DOCUMENT
		/// <para>Входные параметры:</para>
		/// <para><b>isNew</b> - Метод будет создавать еще не сохраненные объекты, если параметр равен true</para>
		/// <para><b>apartment</b> - Квартира, в которой метод создаст новый объект</para>
		/// </summary>
		public static CDA_HEMOTRANSFUSION_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment the type's static lookup is used; otherwise the object is
			// created in the given apartment. A bool argument selects this overload.
			if(apartment == null) return (CDA_HEMOTRANSFUSION_DOCUMENT)GetInstance(_Entity, isNew);
			else return (CDA_HEMOTRANSFUSION_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// An argument whose static type is object, even a boxed bool, is routed here and treated
		/// as a primary key.
		/// </summary>
		public static CDA_HEMOTRANSFUSION_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null) return (CDA_HEMOTRANSFUSION_DOCUMENT)GetInstance(_Entity, primaryKey);
			else return (CDA_HEMOTRANSFUSION_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		
		
			

		

		#region InitAndValidate
		

		/// <summary>
		/// Метод инициализации полей объекта
		/// <para>Вызывается при создании нового объекта.</para>
		/// </summary>
		protected override void Initialize()
		{
			
			// Base initialization runs first, so the default set below is the final value for a
			// new object.
			base.Initialize();
			
			// New protocols start with no anamnesis flagged, which matches the obstetric section
			// being optional.
			this.IsAnamnesExists.Value = false;
			
			
		}

		/// <summary>
		/// Mandatory paths are added only when the context is a ValidationContext. Any other
		/// context gets the base list unchanged. The base collection is extended in place and then
		/// returned.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection parentAttributes = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				parentAttributes.Add(silCdaSectionTransfusion);
				parentAttributes.Add(silCdaSectionTransfusinforeslab);
				parentAttributes.Add(silCdaSectionTransfusrsrch);
				parentAttributes.Add(silCdaSectionTransvitalparam);
			}
			return parentAttributes;
		}

		/// <summary>
		/// Внутренний метод проверки корректности объекта.
		/// <para>Здесь могут выполняться проверки инвариантов объекта.</para>
		/// <para>В случае, если объект не прошел проверку - метод должен вернуть коллекцию ошибок.</para>
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first. Section errors are then written into the same collection,
			// keyed by this object and the section path.
			ValidateErrorsCollection parentErrors = base.InternalValidate(context);
			
			
            // These four checks must name the same sections as GetRequiredAttributes. A section
            // added to only one of the two lists is reported in only one of those places.
            if(CdaSectionTransfusion == null)
                parentErrors[this, silCdaSectionTransfusion] = "Для формирования документа необходимо заполнить секцию \"Сведения о трансфузии\"";
			
            if(CdaSectionTransfusinforeslab == null)
                parentErrors[this, silCdaSectionTransfusinforeslab] = "Для формирования документа необходимо заполнить секцию \"Результаты лабораторных исследований\"";
			
            if(CdaSectionTransfusrsrch == null)
                parentErrors[this, silCdaSectionTransfusrsrch] = "Для формирования документа необходимо заполнить секцию \"Контрольные исследования перед трансфузией\"";
			
            if(CdaSectionTransvitalparam == null)
                parentErrors[this, silCdaSectionTransvitalparam] = "Для формирования документа необходимо заполнить секцию \"Витальные параметры\"";
			
			return parentErrors;
		}
		#endregion//InitAndValidate








        #region Секции контейнера

        /// <summary>
        /// <para>Секции контейнера.</para>
        /// <para>Используется при формировании документов формата CDA</para>
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Built once per instance and reused on later reads. Listing a section here does
                // not make it mandatory; the required-attribute and validation lists decide that.
                if (cdaSectionsPaths == null)
                {
                    CDA_HEMOTRANSFUSION_DOCUMENT parent = this;

                    cdaSectionsPaths = new PathsList();
					cdaSectionsPaths.Add(silCdaSectionTransfusion);
					cdaSectionsPaths.Add(silCdaSectionTransfusinforeslab);
					// The obstetric anamnesis section is listed with the others but is never
					// checked by validation.
					cdaSectionsPaths.Add(silCdaSectionObstetricanamn);
					cdaSectionsPaths.Add(silCdaSectionTransfusrsrch);
					cdaSectionsPaths.Add(silCdaSectionTransvitalparam);
				}

                return cdaSectionsPaths;
            }
        }
        #endregion
    }
}
