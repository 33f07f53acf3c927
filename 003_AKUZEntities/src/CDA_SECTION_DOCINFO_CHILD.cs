namespace AKUZ.Entities
{

	using System;

	 /// <summary>
	 /// Сведения о документе
	 /// </summary>
	[Serializable]
	public class CDA_SECTION_DOCINFO_CHILD : AKUZDataObject
	{
		
		#region Common	
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="TransferredChildhoodInfectiousDiseases"/>
		/// </summary>
		public const string aTransferredChildhoodInfectiousDiseases = "TransferredChildhoodInfectiousDiseases";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="TreatmentRegime"/>
		/// </summary>
		public const string aTreatmentRegime = "TreatmentRegime";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="NeedinessAccessibleEnvironment"/>
		/// </summary>
		public const string aNeedinessAccessibleEnvironment = "NeedinessAccessibleEnvironment";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="IsNeedEscort"/>
		/// </summary>
		public const string aIsNeedEscort = "IsNeedEscort";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="ContactLackInfectiousDiseasesPatients"/>
		/// </summary>
		public const string aContactLackInfectiousDiseasesPatients = "ContactLackInfectiousDiseasesPatients";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="NoMedicalContraindications"/>
		/// </summary>
		public const string aNoMedicalContraindications = "NoMedicalContraindications";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="Comment"/>
		/// </summary>
		public const string aComment = "Comment";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaSectionDocinfoChildID"/>
		/// </summary>
		public const string aCdaSectionDocinfoChildID = "CdaSectionDocinfoChildID";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="EhrRusSdj7f10vv4"/>
		/// </summary>
		public const string pEhrRusSdj7f10vv4 = "EhrRusSdj7f10vv4";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaChildHealthState"/>
		/// </summary>
		public const string pCdaChildHealthState = "CdaChildHealthState";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaPreventiveVaccinationss"/>
		/// </summary>
		public const string cCdaPreventiveVaccinationss = "CdaPreventiveVaccinationss";

		
		
		/// <summary>
		/// Константа для доступа к метаданным объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Константа имени сущности (таблицы, представления)
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_CHILD";
		#endregion
		#region Constructors
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_CHILD"/>, привязанный к таблице AKUZ.CDA_SECTION_DOCINFO_CHILD
		/// </summary>
		public CDA_SECTION_DOCINFO_CHILD() : base("AKUZ.CDA_SECTION_DOCINFO_CHILD")
		{
		}
		
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_CHILD"/>
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHILD(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to build an object from a description, an apartment and a
		/// primary key value.
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHILD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the base's SerializationInfo path. Without it, objects
		/// of this class cannot be rebuilt when deserialized.
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHILD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns this exact class. A derived class must override it again to get objects of its
		/// own type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_CHILD(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so the copy is bound to the same entity name.
			return new CDA_SECTION_DOCINFO_CHILD(DataName);
		}		
		#endregion
		#region Fields
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD.TransferredChildhoodInfectiousDiseases"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField TransferredChildhoodInfectiousDiseases
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHILD.aTransferredChildhoodInfectiousDiseases]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD.TreatmentRegime"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField TreatmentRegime
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHILD.aTreatmentRegime]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD.NeedinessAccessibleEnvironment"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField NeedinessAccessibleEnvironment
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHILD.aNeedinessAccessibleEnvironment]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD.IsNeedEscort"/>
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsNeedEscort
		{
			// IsNeedEscort is the only flag here. Initialize assigns it false, and the other
			// answers are free-text strings.
			get { return (PriteTra.Common.Fields.BoolField)Fields[CDA_SECTION_DOCINFO_CHILD.aIsNeedEscort]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD.ContactLackInfectiousDiseasesPatients"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField ContactLackInfectiousDiseasesPatients
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHILD.aContactLackInfectiousDiseasesPatients]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD.NoMedicalContraindications"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField NoMedicalContraindications
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHILD.aNoMedicalContraindications]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD.Comment"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField Comment
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHILD.aComment]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD.CdaSectionDocinfoChildID"/>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionDocinfoChildID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[CDA_SECTION_DOCINFO_CHILD.aCdaSectionDocinfoChildID]; }
		}
		
		public static readonly PriteTra.Expression.StepString siaTransferredChildhoodInfectiousDiseases = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.aTransferredChildhoodInfectiousDiseases);
		public static readonly PriteTra.Expression.StepString siaTreatmentRegime = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.aTreatmentRegime);
		public static readonly PriteTra.Expression.StepString siaNeedinessAccessibleEnvironment = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.aNeedinessAccessibleEnvironment);
		public static readonly PriteTra.Expression.StepString siaIsNeedEscort = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.aIsNeedEscort);
		public static readonly PriteTra.Expression.StepString siaContactLackInfectiousDiseasesPatients = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.aContactLackInfectiousDiseasesPatients);
		public static readonly PriteTra.Expression.StepString siaNoMedicalContraindications = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.aNoMedicalContraindications);
		public static readonly PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.aComment);
		public static readonly PriteTra.Expression.StepString siaCdaSectionDocinfoChildID = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.aCdaSectionDocinfoChildID);

				#endregion
		#region Properties
		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHILD.EhrRusSdj7f10vv4"/>
		/// </summary>
		public EHR.Entities.EHR_RUS_SDJ7F10VV4 EhrRusSdj7f10vv4
		{
			get { return (EHR.Entities.EHR_RUS_SDJ7F10VV4)Fields[CDA_SECTION_DOCINFO_CHILD.pEhrRusSdj7f10vv4].Value; }
			set { Fields[pEhrRusSdj7f10vv4].Value = value; }
		}

		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHILD.CdaChildHealthState"/>
		/// </summary>
		public CDA_CHILD_HEALTH_STATE CdaChildHealthState
		{
			get { return (CDA_CHILD_HEALTH_STATE)Fields[CDA_SECTION_DOCINFO_CHILD.pCdaChildHealthState].Value; }
			set { Fields[pCdaChildHealthState].Value = value; }
		}

		/// <summary>
		/// Доступ к коллекции объектов <see cref="CDA_SECTION_DOCINFO_CHILD.CdaPreventiveVaccinationss"/>
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaPreventiveVaccinationss
		{
			// Returns the field cast to ChildList. Its Count decides whether validation reports
			// the list as missing.
			get { return (PriteTra.Common.Collections.ChildList)Fields[CDA_SECTION_DOCINFO_CHILD.cCdaPreventiveVaccinationss]; }
		}

		public static readonly PriteTra.Expression.StepString sipEhrRusSdj7f10vv4 = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.pEhrRusSdj7f10vv4);
		public static readonly PriteTra.Expression.StepString sipCdaChildHealthState = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.pCdaChildHealthState);
		/// <summary>
		/// Collection path step. It is the key for the nested required attributes and for the
		/// "required" error message.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaPreventiveVaccinationss = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD.cCdaPreventiveVaccinationss);
				#endregion
		#region Object Get Instance
		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_CHILD"/>
		/// </summary>
		/// <param name="isNew">Если передано значение false, то объект будет извлечён из базы данных или из контейнера <see cref="apartment"/>, если таковой указан(не null)</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_CHILD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_CHILD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_CHILD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_CHILD"/>, извлекаемого из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ извлекаемого объекта</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_CHILD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_CHILD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_DOCINFO_CHILD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Initialize
		/// <summary>
		/// The default is set before base.Initialize runs. If the base assigns IsNeedEscort, the
		/// base value is what remains.
		/// </summary>
		protected override void Initialize()
		{
			IsNeedEscort.Value = false;
			
			base.Initialize();
		}
		#endregion
		#region Required Attributes
		/// <summary>
		/// Возвращает набор путей к обязательным атрибутам данного объекта в зависимости от контекста
		/// </summary>
		/// <param name="context">контекст, в котором берутся обязательные атрибуты</param>
        /// <returns>возвращает набор путей к обязательным атрибутам данного объекта</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

			// Only a validation context adds the vaccination entity's required attributes, nested
			// under the collection path, so they apply to each entry.
			if (context is PriteTra.ValidationContext)
				result.GetCollection(sicCdaPreventiveVaccinationss).Add(GetRequiredAttributes("AKUZ.CDA_PREVENTIVE_VACCINATIONS", context));

						return result;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors first. Collection errors are added to the same result.
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			
			// An empty list is an error: "Обязательное поле" is stored against this object and the
			// collection path, and the items are not checked. With at least one entry, each entry
			// is validated instead.
			if (CdaPreventiveVaccinationss.Count == 0)
				result[this, sicCdaPreventiveVaccinationss] = "Обязательное поле";
			else
				Validate(context, sicCdaPreventiveVaccinationss, result);

			return result;
		}
		#endregion
	}
}
