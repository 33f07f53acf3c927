/*
 * Represents one radiotherapy record whose values are stored in the base Fields collection under
 * the constants below. Besides the typed accessors and the GetInstance factories, it computes the
 * SectionName attribute from its own position in the DepartinfoSumRadiotherapys list of the object
 * referenced by CdaDepartinfoSumRadiotherapy, so that reference must be set first. Its two child
 * lists are optional. During validation, their entity paths are nested as required paths, and
 * their items are validated only when a list is non-empty.
 */
namespace AKUZ.Entities 
{
#pragma warning disable 0661 
#pragma warning disable 0660 
/// <summary>
/// Класс описывающий Лучевые терапии
/// </summary>
/// <remarks>
/// Класс-сущность построен автоматически генератором прикладного кода
/// </remarks>
	[global::System.Serializable]
	public class DEPARTINFO_SUM_RADIOTHERAPY : AKUZDataObject
	{
	#region Константы
		/// <summary>
		/// Атрибут объекта - (Идентификатор лучевой терапии) Уникальный идентификатор записи //pe:DocGuid СЭМД=«Документ КЭПР. Формат»
		/// </summary>
		public const string aDepartinfoSumRadiotherapyID = "DepartinfoSumRadiotherapyID";
		/// <summary>
		/// Атрибут объекта -  - URL: http://www.ph.ehr.egisz.telritec.ru/view/1041/249457136.html
		/// </summary>
		public const string pCdaDepartinfoSumRadiotherapy = "CdaDepartinfoSumRadiotherapy";
		/// <summary>
		/// Атрибут объекта -  - URL: http://www.ph.ehr.egisz.telritec.ru/doc/MU_DEPARTINFO_SUM_RADIOTHERAPYENTRY.html
		/// </summary>
		public const string cDepartinfoSumRadiotherapyentrys = "DepartinfoSumRadiotherapyentrys";
		/// <summary>
		/// Атрибут объекта -  - URL: http://www.ph.ehr.egisz.telritec.ru/doc/MU_DEPARTINFO_SUM_RADIOTHERAPY_DGN.html
		/// </summary>
		public const string cDepartinfoSumRadiotherapyDgns = "DepartinfoSumRadiotherapyDgns";
		/// <summary>
		/// Атрибут объекта -  - Название контекста
		/// </summary>
		public const string aSectionName = "SectionName";
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Лучевые терапии";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.DEPARTINFO_SUM_RADIOTHERAPY";
	#endregion 
	#region . Конструкторы .
		/// <summary>
		/// Конструктор
		/// </summary>
		public DEPARTINFO_SUM_RADIOTHERAPY(): base("AKUZ.DEPARTINFO_SUM_RADIOTHERAPY") 
		{
		}
		/// <summary>
		/// Конструктор
		/// </summary>
		protected DEPARTINFO_SUM_RADIOTHERAPY( string DataName ): base( DataName ){ }
		/// <summary>
		/// Конструктор
		/// </summary>
		protected DEPARTINFO_SUM_RADIOTHERAPY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор
		/// </summary>
		protected DEPARTINFO_SUM_RADIOTHERAPY(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
			base(info, context) { }
		/// <summary>
		/// Переопределяет: AttributeObject.KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue);
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			// Lets the base create objects of this class for a description, apartment and key. The
			// casts in GetInstance need exactly this type.
			return new DEPARTINFO_SUM_RADIOTHERAPY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Переопределяет: BaseObject.KernelGetObject()
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			// Copies the current DataName into the new object rather than the fixed name used by
			// the public constructor.
			return new DEPARTINFO_SUM_RADIOTHERAPY( base.DataName );
		}
	#endregion
	#region 			---	Поля	---
		public new PriteTra.Common.Fields.GuidField DepartinfoSumRadiotherapyID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aDepartinfoSumRadiotherapyID]; }
		}
		/// <summary>
		/// CalculateAttribute dereferences this reference to number the section, so it must be set
		/// before SectionName is calculated.
		/// </summary>
		public new CDA_DEPARTINFO_SUM_RADIOTHERAPY CdaDepartinfoSumRadiotherapy
		{
			get { return (CDA_DEPARTINFO_SUM_RADIOTHERAPY)this.Fields[pCdaDepartinfoSumRadiotherapy].Value; }
			set { this.Fields[pCdaDepartinfoSumRadiotherapy].Value = value; }
		}
		/// <summary>
		/// Both child lists are optional. InternalValidate checks their items only when Count is
		/// above zero and reports no error for an empty list.
		/// </summary>
		public new PriteTra.Common.Collections.ChildList DepartinfoSumRadiotherapyentrys
		{
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cDepartinfoSumRadiotherapyentrys]; }
		}
		public new PriteTra.Common.Collections.ChildList DepartinfoSumRadiotherapyDgns
		{
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cDepartinfoSumRadiotherapyDgns]; }
		}
	#endregion
	#region 			---	Методы	---
		/// <summary>
		/// With no arguments, this overload runs with isNew true. A null apartment sends the
		/// request to the inherited static lookup by entity name; otherwise the apartment serves
		/// it.
		/// </summary>
		public static new DEPARTINFO_SUM_RADIOTHERAPY GetInstance( bool isNew = true, 
                                   PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (DEPARTINFO_SUM_RADIOTHERAPY)GetInstance( ( string ) _Entity, isNew );
			}
			return (DEPARTINFO_SUM_RADIOTHERAPY)apartment.GetInstance(( string ) _Entity, isNew );
		}

		/// <summary>
		/// Any non-bool key resolves to this overload. A bool key must be cast to object first, or
		/// the overload above is chosen.
		/// </summary>
		public static new DEPARTINFO_SUM_RADIOTHERAPY GetInstance( object primaryKey, 
                                   PriteTra.Common.Apartment apartment = null )
		{
			if (apartment == null)
			{        
				return (DEPARTINFO_SUM_RADIOTHERAPY)GetInstance(( string ) _Entity, primaryKey );
			}
  
			return (DEPARTINFO_SUM_RADIOTHERAPY)apartment.GetInstance(( string ) _Entity, primaryKey ); 		
		}
		/// <summary>
		/// Переопределяет: DataObject.CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
		{
			// Lets the base compute the attribute first. The branch below then overwrites the
			// value only for SectionName and leaves every other attribute as the base set it.
			base.CalculateAttribute(of, step);
			// The cast to IAttribute throws InvalidCastException if the field's description is of
			// another kind. The number is read from the parent list at the moment of the call, so
			// moving a section in that list changes its name the next time it is calculated.
			if (((PriteTra.Description.IAttribute)of.Description).Name == aSectionName) {
				// The number is this section's own position in the parent, counted from 1. The
				// third section gives "Лучевая терапия № 3".
				// CdaDepartinfoSumRadiotherapy must be set; a null parent throws
				// NullReferenceException.
				of.Value = string.Format("Лучевая терапия № {0}", this.CdaDepartinfoSumRadiotherapy.DepartinfoSumRadiotherapys.IndexOf(this) + 1);

			}
		}
		///<inheritdoc/>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
			// Only a ValidationContext or a subtype gets the paths of
			// AKUZ.DEPARTINFO_SUM_RADIOTHERAPYENTRY and AKUZ.DEPARTINFO_SUM_RADIOTHERAPY_DGN
			// nested under their list steps. Other contexts get the base paths alone.
			if (context is PriteTra.ValidationContext)
			{
				paths.GetCollection(sicDepartinfoSumRadiotherapyentrys).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DEPARTINFO_SUM_RADIOTHERAPYENTRY", context));
				paths.GetCollection(sicDepartinfoSumRadiotherapyDgns).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DEPARTINFO_SUM_RADIOTHERAPY_DGN", context));

			}
			return paths;
		}
		///<inheritdoc/>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first, and the child checks add to the same collection.
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			if(DepartinfoSumRadiotherapyentrys.Count > 0)
			{
				Validate(context, sicDepartinfoSumRadiotherapyentrys, result);
			}
			if(DepartinfoSumRadiotherapyDgns.Count > 0)
			{
				Validate(context, sicDepartinfoSumRadiotherapyDgns, result);
			}

			return result;
		}
	#endregion
		/// <summary>
		/// The static steps repeat the constant texts. The sic steps key the child collections in
		/// both methods above, and siaSectionName mirrors aSectionName, which CalculateAttribute
		/// matches by name.
		/// </summary>
		public static new readonly PriteTra.Expression.StepString siaDepartinfoSumRadiotherapyID = new PriteTra.Expression.StepString("DepartinfoSumRadiotherapyID");
		public static new readonly PriteTra.Expression.StepString sipCdaDepartinfoSumRadiotherapy = new PriteTra.Expression.StepString("CdaDepartinfoSumRadiotherapy");
		public static new readonly PriteTra.Expression.StepString sicDepartinfoSumRadiotherapyentrys = new PriteTra.Expression.StepString("DepartinfoSumRadiotherapyentrys");
		public static new readonly PriteTra.Expression.StepString sicDepartinfoSumRadiotherapyDgns = new PriteTra.Expression.StepString("DepartinfoSumRadiotherapyDgns");
		public static new readonly PriteTra.Expression.StepString siaSectionName = new PriteTra.Expression.StepString("SectionName");
	}
}
