/*
 * Maps the AKUZ.CDA_EXECUTOR_RENMEZO entity onto a typed class with one GUID key attribute and
 * seven pointer properties. Each property reads from and writes to the inherited Fields
 * collection, using a string key declared as a constant at the top. Callers get objects through
 * the static GetInstance overloads: these go to an Apartment when one is given and to BaseObject
 * otherwise, then cast the result to this type. The KernelGetObject overrides return fresh
 * instances of this class, built either from a description, apartment and key or from the current
 * DataName alone.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using VCLib.Expressions;
using VMP.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_EXECUTOR_RENMEZO : AKUZDataObject
	{
		#region Статические объекты

		/// <summary>
		/// Key of the GUID attribute in Fields. The CdaExecutorRenmezoID property looks the field
		/// up by this exact text, so changing it changes which field the property reads.
		/// </summary>
		public const string aCdaExecutorRenmezoID = "CdaExecutorRenmezoID";
		/// <summary>
		/// Keys with the p prefix name pointer fields, whose Value holds a related entity object
		/// rather than a scalar. Each has a matching property below.
		/// </summary>
		public const string pCdaInstrumentalResearchResinstrRenmezo = "CdaInstrumentalResearchResinstrRenmezo";
		public const string pPost = "Post";
		public const string pCdaLabIndicatorRenmezo = "CdaLabIndicatorRenmezo";
		public const string pCdaConsResultRenmezo = "CdaConsResultRenmezo";
		public const string pCdaOperationRenmezo = "CdaOperationRenmezo";
		public const string pCdaProcedureRenmezo = "CdaProcedureRenmezo";
		public const string pCdaLabIndicatorBloodRenmezo = "CdaLabIndicatorBloodRenmezo";
        		
		public const string ObjectDescription = "Исполнитель";		
		/// <summary>
		/// Passed to the base by the public constructor and used by both GetInstance overloads, so
		/// all three refer to the same entity name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_EXECUTOR_RENMEZO";

		/// <summary>
		/// StepString wrappers of the same keys, for building expression paths.
		/// CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO shows the pattern, pairing one with StepAs(_Entity)
		/// inside a Path.
		/// </summary>
		public static readonly StepString siaCdaExecutorRenmezoID = new StepString(aCdaExecutorRenmezoID);
		public static readonly StepString sipCdaInstrumentalResearchResinstrRenmezo = new StepString(pCdaInstrumentalResearchResinstrRenmezo);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaLabIndicatorRenmezo = new StepString(pCdaLabIndicatorRenmezo);
		public static readonly StepString sipCdaConsResultRenmezo = new StepString(pCdaConsResultRenmezo);
		public static readonly StepString sipCdaOperationRenmezo = new StepString(pCdaOperationRenmezo);
		public static readonly StepString sipCdaProcedureRenmezo = new StepString(pCdaProcedureRenmezo);
		public static readonly StepString sipCdaLabIndicatorBloodRenmezo = new StepString(pCdaLabIndicatorBloodRenmezo);

		#endregion

		/// <summary>
		/// АКУЗ - Исполнитель
		/// </summary>
		public CDA_EXECUTOR_RENMEZO() : base(_Entity) { }
		
		/// <summary>
		/// Takes any entity name instead of _Entity. The parameterless KernelGetObject uses it to
		/// give the new instance this object's DataName.
		/// </summary>
		protected CDA_EXECUTOR_RENMEZO(string DataName) : base(DataName) { }

		/// <summary>
		/// Used by the KernelGetObject override below. It forwards the description, apartment and
		/// key directly to the base.
		/// </summary>
		protected CDA_EXECUTOR_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; it only forwards info and context to the base.
		/// </summary>
		protected CDA_EXECUTOR_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// The framework builds objects of this entity through this override. It returns this exact
		/// type, so casts to CDA_EXECUTOR_RENMEZO hold.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_EXECUTOR_RENMEZO(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The new instance gets the current DataName, which need not equal _Entity, because
			// DataName can come from the protected string constructor.
			return new CDA_EXECUTOR_RENMEZO(this.DataName);
		}

		#region Статические методы

		public static CDA_EXECUTOR_RENMEZO GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the static BaseObject.GetInstance; otherwise the given
			// apartment creates the object. isNew defaults to true. The cast throws
			// InvalidCastException if the returned object has another type, and a null result
			// passes through as null.
			return (CDA_EXECUTOR_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public static CDA_EXECUTOR_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key using the same apartment-or-BaseObject split. The callee
			// decides what happens for an unknown key; a null result passes the cast as null.
			return (CDA_EXECUTOR_RENMEZO)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
		
		#region Аттрибуты CDA_EXECUTOR_RENMEZO

		/// <summary>
		/// CdaExecutorRenmezoID
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaExecutorRenmezoID
		{
			// Returns the field object itself, not its value, which is why there is no setter:
			// callers read and write through the GuidField.
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaExecutorRenmezoID]; }
		}

		#endregion

		#region Указатели CDA_EXECUTOR_RENMEZO

		/// <summary>
		/// Исполнитель
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO CdaInstrumentalResearchResinstrRenmezo
		{
			// Pointer getters cast the field's Value, so an unset pointer reads back as null. A
			// value of another type stored through Fields directly makes the getter throw
			// InvalidCastException. The setter stores the object as given.
			get { return (CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO)this.Fields[pCdaInstrumentalResearchResinstrRenmezo].Value; }
			set { this.Fields[pCdaInstrumentalResearchResinstrRenmezo].Value = value; }
		}

		/// <summary>
		/// Должность
		/// </summary>
		public POST Post
		{
			get { return (POST)this.Fields[pPost].Value; }
			set { this.Fields[pPost].Value = value; }
		}

		/// <summary>
		/// Лабораторный индикатор
		/// </summary>
		public CDA_LAB_INDICATOR_RENMEZO CdaLabIndicatorRenmezo
		{
			get { return (CDA_LAB_INDICATOR_RENMEZO)this.Fields[pCdaLabIndicatorRenmezo].Value; }
			set { this.Fields[pCdaLabIndicatorRenmezo].Value = value; }
		}

		/// <summary>
		/// Консультация
		/// </summary>
		public CDA_CONS_RESULT_RENMEZO CdaConsResultRenmezo
		{
			get { return (CDA_CONS_RESULT_RENMEZO)this.Fields[pCdaConsResultRenmezo].Value; }
			set { this.Fields[pCdaConsResultRenmezo].Value = value; }
		}

		/// <summary>
		/// Операция
		/// </summary>
		public CDA_OPERATION_RENMEZO CdaOperationRenmezo
		{
			get { return (CDA_OPERATION_RENMEZO)this.Fields[pCdaOperationRenmezo].Value; }
			set { this.Fields[pCdaOperationRenmezo].Value = value; }
		}

		/// <summary>
		/// Мероприятие
		/// </summary>
		public CDA_PROCEDURE_RENMEZO CdaProcedureRenmezo
		{
			get { return (CDA_PROCEDURE_RENMEZO)this.Fields[pCdaProcedureRenmezo].Value; }
			set { this.Fields[pCdaProcedureRenmezo].Value = value; }
		}

		/// <summary>
		/// Лабораторный индикатор - кровь
		/// </summary>
		public CDA_LAB_INDICATOR_BLOOD_RENMEZO CdaLabIndicatorBloodRenmezo
		{
			// This class adds no validation, so it puts no limit on which of the seven pointers
			// are set together.
			get { return (CDA_LAB_INDICATOR_BLOOD_RENMEZO)this.Fields[pCdaLabIndicatorBloodRenmezo].Value; }
			set { this.Fields[pCdaLabIndicatorBloodRenmezo].Value = value; }
		}

		#endregion
	}
}
