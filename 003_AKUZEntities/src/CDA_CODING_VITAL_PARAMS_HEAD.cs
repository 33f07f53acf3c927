/*
 * Maps one head-circumference coding record to the AKUZ.CDA_CODING_VITAL_PARAMS_HEAD entity. Typed
 * accessors wrap the base Fields collection, and static GetInstance overloads hand out instances.
 * The KernelGetObject overrides let the base object machinery build this concrete class. Unlike
 * the weight params class in this document, it adds no validation, so an empty CdaCodingVitalHeads
 * list is not flagged here.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	
	/// <summary>
	///Кодирование витальных параметров(Окружность головы)
	/// </summary>
	[Serializable]
	public class CDA_CODING_VITAL_PARAMS_HEAD : AKUZDataObject 
	{
		/// <summary>Имя поля CdaCodingVitalParamsHeadID</summary>
		public const string aCdaCodingVitalParamsHeadID = "CdaCodingVitalParamsHeadID";
		/// <summary>Имя поля DateMeasure</summary>
		public const string aDateMeasure = "DateMeasure";
		/// <summary>Имя поля CdaSectionVitalParamsNewbornFirst</summary>
		public const string pCdaSectionVitalParamsNewbornFirst = "CdaSectionVitalParamsNewbornFirst";
		/// <summary>Имя поля CdaCodingVitalHeads</summary>
		public const string cCdaCodingVitalHeads = "CdaCodingVitalHeads";
		public const string ObjectDescription = "Кодирование витальных параметров(Окружность головы)";

		/// <summary>Имя сущности AKUZ.CDA_CODING_VITAL_PARAMS_HEAD</summary>
		public new const string _Entity = "AKUZ.CDA_CODING_VITAL_PARAMS_HEAD";

		public CDA_CODING_VITAL_PARAMS_HEAD() : base( _Entity) {}
		protected CDA_CODING_VITAL_PARAMS_HEAD(string DataName) : base(DataName) {}
		protected CDA_CODING_VITAL_PARAMS_HEAD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_CODING_VITAL_PARAMS_HEAD(SerializationInfo info, StreamingContext context) : base(info, context) {}
		/// <summary>
		/// These overrides let the base create objects of this class rather than the base type. One
		/// takes an existing description, apartment and key; the other builds a bare object
		/// carrying the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_CODING_VITAL_PARAMS_HEAD(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_CODING_VITAL_PARAMS_HEAD(DataName); }

		/// <summary>
		/// Each accessor looks up its field by the matching name constant and casts it, so a
		/// constant must agree with the entity description's field name and kind.
		/// </summary>
		public GuidField CdaCodingVitalParamsHeadID	{ get { return (GuidField)Fields[aCdaCodingVitalParamsHeadID]; } }
		public DateTimeField DateMeasure	{ get { return (DateTimeField)Fields[aDateMeasure]; } }
		/// <summary>
		/// The parent section is read and written through the field's Value, so callers work with
		/// the typed entity rather than the field object.
		/// </summary>
		public CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST CdaSectionVitalParamsNewbornFirst	{ get { return (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST)Fields[pCdaSectionVitalParamsNewbornFirst].Value; }
			set { Fields[pCdaSectionVitalParamsNewbornFirst].Value = value; } }
		public ChildList CdaCodingVitalHeads	{ get { return (ChildList)Fields[cCdaCodingVitalHeads]; } }

		/// <summary>Таблица в БД: CDA_CODING_VITAL_PARAMS_HEAD</summary>
		/// <returns>Новый экземпляр объекта CDA_CODING_VITAL_PARAMS_HEAD</returns>
		public static new CDA_CODING_VITAL_PARAMS_HEAD GetInstance(bool isNew = true, Apartment apartment = null) { return (CDA_CODING_VITAL_PARAMS_HEAD)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }
		/// <summary>
		/// With no apartment, both overloads call the base static GetInstance by entity name;
		/// otherwise they ask that apartment. The result is cast to this class. The other overload
		/// takes isNew, which defaults to true, while this one loads by primary key.
		/// </summary>
		public static new CDA_CODING_VITAL_PARAMS_HEAD GetInstance(object primaryKey, Apartment apartment = null) { return (CDA_CODING_VITAL_PARAMS_HEAD)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }

		/// <summary>
		/// These static path steps repeat the field names and are declared with new, so they hide
		/// any inherited member of the same name.
		/// </summary>
		public static new readonly StepString siaCdaCodingVitalParamsHeadID = new StepString("CdaCodingVitalParamsHeadID");
		public static new readonly StepString siaDateMeasure = new StepString("DateMeasure");
		public static new readonly StepString sipCdaSectionVitalParamsNewbornFirst = new StepString("CdaSectionVitalParamsNewbornFirst");
		public static new readonly StepString sicCdaCodingVitalHeads = new StepString("CdaCodingVitalHeads");


	}
}
