/*
 * Defines the data object for one parameter of a clinical scale or questionnaire calculation. It
 * holds a GUID key, a DateMeasure value stored as a DateTimeField, a reference back to its
 * CDA_CLINICAL_SCALE_INFO and a reference to the EhrRusR5BNFBVEJD reference-book entry.
 * CDA_CLINICAL_SCALE_INFO exposes a ChildList named CdaClinicalScaleParameters for parameters of
 * this type. Objects come from the static GetInstance helpers keyed by _Entity, and the
 * KernelGetObject overrides let the base class build instances of this concrete type.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using System.ComponentModel.Design;
using AKUZ.Entities;
using VCLib;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities 
{
	#region CDA_CLINICAL_SCALE_PARAMETER
	/// <summary>
	/// <para>CDA_CLINICAL_SCALE_PARAMETER - Параметр клинической шкалы или опросника</para>
	/// <para>Параметр клинической шкалы или опросника</para>
	/// </summary>
	[Serializable]
	public class CDA_CLINICAL_SCALE_PARAMETER : AKUZDataObject
	{
		#region Constants / статические константы
		/// <summary>
		/// <para>CdaClinicalScaleParameterID</para>
		/// <para>Идентификатор записи в таблице CDA_CLINICAL_SCALE_PARAMETER (первичный ключ)</para>
		/// </summary>
		public const string aCdaClinicalScaleParameterID = "CdaClinicalScaleParameterID";
		/// <summary>
		/// <para>DateMeasure</para>
		/// <para>Значение параметра шкалы/опросника</para>
		/// </summary>
		public const string aDateMeasure = "DateMeasure";
		/// <summary>
		/// <para>CdaClinicalScaleInfo</para>
		/// <para>Клиническая шкала или опросник</para>
		/// </summary>
		public const string pCdaClinicalScaleInfo = "CdaClinicalScaleInfo";
		/// <summary>
		/// <para>EhrRusR5BNFBVEJD</para>
		/// <para>Справочник &lt;Параметр клинической шкалы или опросника&gt;</para>
		/// </summary>
		public const string pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD";
		public const string ObjectDescription = "Параметр клинической шкалы или опросника";
		/// <summary>
		/// This must equal the public constructor's literal, because both GetInstance overloads
		/// look up by this name and cast the result.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CLINICAL_SCALE_PARAMETER";

		#endregion

		#region Constructors / Конструкторы
		public CDA_CLINICAL_SCALE_PARAMETER() : base("AKUZ.CDA_CLINICAL_SCALE_PARAMETER")
		{
		}

		protected CDA_CLINICAL_SCALE_PARAMETER(string DataName) : base(DataName)
		{
		}

		protected CDA_CLINICAL_SCALE_PARAMETER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the deserialization constructor; the base restores all fields, and this class
		/// holds none of its own.
		/// </summary>
		protected CDA_CLINICAL_SCALE_PARAMETER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This gives the base class an object of this concrete type bound to the given
			// description, apartment and key.
			return new CDA_CLINICAL_SCALE_PARAMETER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// This copies the current DataName into the new object rather than resetting it to
			// _Entity.
			return new CDA_CLINICAL_SCALE_PARAMETER(this.DataName);
		}

		#endregion

		#region Properties / Свойства
		/// <summary>
		/// Идентификатор записи в таблице CDA_CLINICAL_SCALE_PARAMETER (первичный ключ)
		/// </summary>
		public GuidField CdaClinicalScaleParameterID { get { return (GuidField)this.Fields[aCdaClinicalScaleParameterID]; } }
		/// <summary>
		/// Значение параметра шкалы/опросника
		/// </summary>
		public DateTimeField DateMeasure { get { return (DateTimeField)this.Fields[aDateMeasure]; } }
		/// <summary>
		/// Клиническая шкала или опросник (обратная ссылка к CDA_CLINICAL_SCALE_INFO)
		/// </summary>
		public CDA_CLINICAL_SCALE_INFO CdaClinicalScaleInfo { get { return (CDA_CLINICAL_SCALE_INFO)this.Fields[pCdaClinicalScaleInfo].Value; } set { this.Fields[pCdaClinicalScaleInfo].Value = value; } }
		/// <summary>
		/// Справочник &lt;Параметр клинической шкалы или опросника&gt;
		/// </summary>
		public EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJD { get { return (EHR_RUS_R5BNFBVEJD)this.Fields[pEhrRusR5BNFBVEJD].Value; } set { this.Fields[pEhrRusR5BNFBVEJD].Value = value; } }
		#endregion

		#region Methods / Методы
		/// <summary>
		/// With no arguments this overload is chosen and isNew is true, while a key passed as
		/// object selects the next one. A non-null apartment is asked instead of the static
		/// BaseObject registry.
		/// </summary>
		public static new CDA_CLINICAL_SCALE_PARAMETER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CLINICAL_SCALE_PARAMETER)BaseObject.GetInstance(_Entity, isNew) : (CDA_CLINICAL_SCALE_PARAMETER)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// This loads the parameter by primary key, from the apartment if one is given.
		/// </summary>
		public static new CDA_CLINICAL_SCALE_PARAMETER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CLINICAL_SCALE_PARAMETER)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_CLINICAL_SCALE_PARAMETER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps & Paths / Шаги и Пути
		/// <summary>
		/// These are steps for each attribute name. sipCdaClinicalScaleInfo can be combined with
		/// CDA_CLINICAL_SCALE_INFO's own steps in a Path, as CDA_CHILD_HEALTH_STATE does with
		/// CardNote, to reach the parent scale record's attributes.
		/// </summary>
		public static readonly StepString siaCdaClinicalScaleParameterID = new StepString(CDA_CLINICAL_SCALE_PARAMETER.aCdaClinicalScaleParameterID);
		public static readonly StepString siaDateMeasure = new StepString(CDA_CLINICAL_SCALE_PARAMETER.aDateMeasure);
		public static readonly StepString sipCdaClinicalScaleInfo = new StepString(CDA_CLINICAL_SCALE_PARAMETER.pCdaClinicalScaleInfo);
		public static readonly StepString sipEhrRusR5BNFBVEJD = new StepString(CDA_CLINICAL_SCALE_PARAMETER.pEhrRusR5BNFBVEJD);
		#endregion
	}
	#endregion
}
