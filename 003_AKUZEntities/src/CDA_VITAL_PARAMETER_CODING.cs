/*
 * Defines a persistent object that pairs a vital parameter value, held as a string, with two
 * links: one to a coding entry object and one to an object of type EHR_RUS_672CB5S1Q8. Typed
 * properties read the inherited Fields collection by the name constants, and the StepString paths
 * mirror those names. It overrides no validation, so only the base class's checks apply to it.
 */
namespace AKUZ.Entities
{
  using System;
  using System.Data.SqlTypes;
  using EHR.Entities;
	using STOR.Entities;
  using PriteTra.Common;
  using PriteTra.Common.Collections;
  using PriteTra.Common.Fields;
  using PriteTra.Expression;
  using PriteTra.Description;
  using System.Runtime.Serialization;
  using AKUZ.Entities;
  using SELSARIA.Entities;
  using EHR.Entities;
  using FIAS.Entities;
  using PriteTra;
  using OBSC.Entities;
  using PHARM.Entities;
  using STOR.Entities;
  using System.Linq.Expressions;

	/// <summary>
	/// Serializable; the protected SerializationInfo constructor forwards to the base for this
	/// purpose.
	/// </summary>
	[Serializable]
	public class CDA_VITAL_PARAMETER_CODING : AKUZ.Entities.AKUZDataObject
	{
	#region Названия полей
		
		/// <summary>	Имя атрибута "ID кодирования витального параметра"	</summary>
		public const string aCdaVitalParameterCodingID = "CdaVitalParameterCodingID";
		
		/// <summary>	Имя атрибута "Значение параметра"	</summary>
		public const string aValueParam = "ValueParam";
		
		/// <summary>	Имя связи "Кодирование витального параметра"	</summary>
		public const string pCdaCodingVitalParam = "CdaCodingVitalParam";
		
		/// <summary>	Имя связи "Витальный параметр"	</summary>
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";

		/// <summary>	Описание объекта	</summary>
		public const string ObjectDescription = "Кодирование витального параметра";
		
		/// <summary>	Полное имя объекта	</summary>
		public const string _Entity = "AKUZ.CDA_VITAL_PARAMETER_CODING";
	#endregion Названия полей
		
		/// <summary>
		/// The literal entity name here must match _Entity, the name GetInstance requests.
		/// </summary>
		public CDA_VITAL_PARAMETER_CODING() : base("AKUZ.CDA_VITAL_PARAMETER_CODING") {}

		protected CDA_VITAL_PARAMETER_CODING(string DataName) : base(DataName) {}

		protected CDA_VITAL_PARAMETER_CODING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_VITAL_PARAMETER_CODING(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// The factory-hook overrides return new objects of this class: one bound to a description,
		/// apartment and key, one from a bare data name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITAL_PARAMETER_CODING(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITAL_PARAMETER_CODING(DataName);
		}

		/// <summary>	ID кодирования витального параметра	</summary>
		public GuidField CdaVitalParameterCodingID
		{
			get { return (GuidField)Fields[aCdaVitalParameterCodingID]; }
		}

		/// <summary>	Значение параметра	</summary>
		public StringField ValueParam
		{
			// The parameter value is a StringField, so a numeric reading is stored as text and any
			// conversion is left to the code that reads it.
			get { return (StringField)Fields[aValueParam]; }
		}

		/// <summary>	Кодирование витального параметра	</summary>
		public CDA_CODING_VITAL_PARAM CdaCodingVitalParam
		{
			// Links are accessed through the field's Value: the getter casts the stored object to
			// the linked type, and the setter stores the given object back.
			get { return (CDA_CODING_VITAL_PARAM)Fields[pCdaCodingVitalParam].Value; }
			set { Fields[pCdaCodingVitalParam].Value = value; }
		}

		/// <summary>	Витальный параметр	</summary>
		public EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get { return (EHR_RUS_672CB5S1Q8)Fields[pEhrRus672CB5S1Q8].Value; }
			set { Fields[pEhrRus672CB5S1Q8].Value = value; }
		}

		

		/// <summary>
		/// With an apartment, the instance comes from that apartment. Without one, the call binds
		/// to the inherited static GetInstance(string, bool), because no overload declared here
		/// accepts a string and a bool. The cast throws if the result is of another type.
		/// </summary>
		public static new CDA_VITAL_PARAMETER_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMETER_CODING)apartment.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PARAMETER_CODING)GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key variant with the same routing; the apartment-less call reaches the inherited
		/// overload for the same reason.
		/// </summary>
		public static new CDA_VITAL_PARAMETER_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMETER_CODING)apartment.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PARAMETER_CODING)GetInstance(_Entity, primaryKey);
		}
		


		/// <summary>
		/// Path steps mirror the name constants and must stay equal to them; none is used inside
		/// this class.
		/// </summary>
		public static readonly StepString siaCdaVitalParameterCodingID = new StepString("CdaVitalParameterCodingID");
		public static readonly StepString siaValueParam = new StepString("ValueParam");
		public static readonly StepString sipCdaCodingVitalParam = new StepString("CdaCodingVitalParam");
		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString("EhrRus672CB5S1Q8");
		
	}
}
