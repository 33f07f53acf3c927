/*
 * Defines the data object registered as "AKUZ.ONK_CYTOLOGY_ROUTE_BASE" on top of ADD_PARAMS_BASE.
 * Each attribute name constant is a key into the inherited Fields collection, and the typed
 * properties either return the field object itself or read and write its Value. The static
 * StepString wrappers hold the same names, so they can serve as paths in required-attribute lists
 * and as keys for validation errors. Initialize fills Post and RecordDate from LocalConfiguration.
 * Validation accepts the object only when OnkMovementCard or the inherited RouteToDiagnostics is
 * set.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;              // Основные объекты ГЭСТ
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using ICSharpCode.SharpZipLib.Zip;
using PriteTra.Expression;
using VCLib.SDProcessing;
using VCLib.Expressions;
using VCLib.Common;
using System.Data;



namespace AKUZ.Entities
{
	/// <summary>
	/// Marked serializable; the constructor taking SerializationInfo and StreamingContext forwards
	/// deserialization to the base.
	/// </summary>
	[Serializable]
	public class ONK_CYTOLOGY_ROUTE_BASE : ADD_PARAMS_BASE
	{
		
	/// <summary>
	/// The name passed here is the same string as _Entity, which GetInstance uses to create
	/// instances.
	/// </summary>
	public ONK_CYTOLOGY_ROUTE_BASE() : 
				base("AKUZ.ONK_CYTOLOGY_ROUTE_BASE")
		{
		}
		/// <summary>
		/// Lets subclasses pass their own data name instead of the default one.
		/// </summary>
		protected ONK_CYTOLOGY_ROUTE_BASE(string DataName) : 
				base(DataName)
		{
		}
		protected ONK_CYTOLOGY_ROUTE_BASE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
			protected ONK_CYTOLOGY_ROUTE_BASE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}
		/// <summary>
		/// Framework factory hooks that return this exact type; a subclass that does not override
		/// them gets instances of this class, although the parameterless hook keeps its DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ONK_CYTOLOGY_ROUTE_BASE(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new ONK_CYTOLOGY_ROUTE_BASE(DataName);
		}
#region Описание объекта данных

#region Ключи доступа к атрибутам

				/// <summary>
				/// The prefix follows the property kind: "a" backs StringField or DateTimeField
				/// properties, "ch" a ChoiceField, and "p" and "l" properties that read
				/// Fields[...].Value.
				/// </summary>
				public const string aMkb = "Mkb";

		public const string aDiagnosis = "Diagnosis";

		public const string aCutMaterialDate = "CutMaterialDate";

		public const string aNumber = "Number";

		public const string aTreatment = "Treatment";

		public const string aProcesslocalization = "Processlocalization";

		public const string aVolumeAndMacroscopicDescription = "VolumeAndMacroscopicDescription";

		public const string aAnotherWay = "AnotherWay";

		public const string aRecordDate = "RecordDate";

		public const string aSampleCount = "SampleCount";

		public const string chMaterialGetType = "MaterialGetType";

		public const string pPost = "Post";

		public const string pOnkMovementCard = "OnkMovementCard";

		public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";

		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

		public const string lOnkCytologyResult = "OnkCytologyResult";
#endregion

#region Публичные поля класса

		/// <summary>
		/// The cast throws InvalidCastException if the field registered under this name is of
		/// another type.
		/// </summary>
		public StringField Mkb
		{
			get {return (StringField)(Fields[aMkb]);}
		}

		public StringField Diagnosis
		{
			get {return (StringField)(Fields[aDiagnosis]);}
		}

		public DateTimeField CutMaterialDate
		{
			get {return (DateTimeField)(Fields[aCutMaterialDate]);}
		}

		public StringField Number
		{
			get {return (StringField)(Fields[aNumber]);}
		}

		public StringField Treatment
		{
			get {return (StringField)(Fields[aTreatment]);}
		}

		public StringField Processlocalization
		{
			get {return (StringField)(Fields[aProcesslocalization]);}
		}

		public StringField VolumeAndMacroscopicDescription
		{
			get {return (StringField)(Fields[aVolumeAndMacroscopicDescription]);}
		}

		public StringField AnotherWay
		{
			get {return (StringField)(Fields[aAnotherWay]);}
		}

		public DateTimeField RecordDate
		{
			get {return (DateTimeField)(Fields[aRecordDate]);}
		}

		public StringField SampleCount
		{
			get {return (StringField)(Fields[aSampleCount]);}
		}

		public ChoiceField MaterialGetType
		{
			get {return (ChoiceField)(Fields[chMaterialGetType]);}
		}
		/// <summary>
		/// Reference properties read and write the field's Value; a null value passes through the
		/// cast, while a value of another type throws on get.
		/// </summary>
		public POST Post
		{
		  get {return (POST)Fields[pPost].Value;}
		  set { Fields[pPost].Value = value;}
		}
		public ONK_MOVEMENT_CARD OnkMovementCard
		{
		  get {return (ONK_MOVEMENT_CARD)Fields[pOnkMovementCard].Value;}
		  set { Fields[pOnkMovementCard].Value = value;}
		}
		public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
		{
		  get {return (EHR.Entities.EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value;}
		  set { Fields[pEhrRusNbpeonsbp4].Value = value;}
		}
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
		  get {return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;}
		  set { Fields[pEhrRusS0JLHGTLBJ].Value = value;}
		}
		public ONK_CYTOLOGY_RESULT_BASE OnkCytologyResult
		{
		  get {return (ONK_CYTOLOGY_RESULT_BASE)Fields[lOnkCytologyResult].Value;}
		  set { Fields[lOnkCytologyResult].Value = value;}
		}
#endregion

#region Константы для узлов класса

				/// <summary>
		/// Класс - "Направление на цитологическое исследование базовое".
		/// </summary>		
		public const string ObjectDescription = "Направление на цитологическое исследование базовое"; 
				public const string _Entity = "AKUZ.ONK_CYTOLOGY_ROUTE_BASE";
		
#endregion

#endregion
		
		#region Статические методы
		/// <summary>
		/// When apartment is null, creation goes through the static BaseObject.GetInstance;
		/// otherwise it goes through the given apartment.
		/// </summary>
		public static ONK_CYTOLOGY_ROUTE_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
		if (apartment == null)
			return (ONK_CYTOLOGY_ROUTE_BASE)BaseObject.GetInstance(_Entity, isNew);
		return (ONK_CYTOLOGY_ROUTE_BASE)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// A bool argument binds to the overload above, so a key typed as bool must be passed as
		/// object to reach this one.
		/// </summary>
		public static ONK_CYTOLOGY_ROUTE_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
		if (apartment == null)
			return (ONK_CYTOLOGY_ROUTE_BASE)BaseObject.GetInstance(_Entity, primaryKey);
		return (ONK_CYTOLOGY_ROUTE_BASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
/// <summary>
/// Each wrapper uses the name of the matching constant, so a path built from it addresses the same
/// field as the property.
/// </summary>
public static readonly StepString siaMkb = new StepString(aMkb);

public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);

public static readonly StepString siaCutMaterialDate = new StepString(aCutMaterialDate);

public static readonly StepString siaNumber = new StepString(aNumber);

public static readonly StepString siaTreatment = new StepString(aTreatment);

public static readonly StepString siaProcesslocalization = new StepString(aProcesslocalization);

public static readonly StepString siaVolumeAndMacroscopicDescription = new StepString(aVolumeAndMacroscopicDescription);

public static readonly StepString siaAnotherWay = new StepString(aAnotherWay);

public static readonly StepString siaRecordDate = new StepString(aRecordDate);

public static readonly StepString siaSampleCount = new StepString(aSampleCount);

public static readonly StepString sichMaterialGetType = new StepString(chMaterialGetType);

/// <summary>
/// Integer codes for the MaterialGetType choice field, one constant for each value from 1 to 8.
/// </summary>
public static class _MaterialGetType
{
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
}
public static readonly StepString sipPost = new StepString(pPost);

public static readonly StepString sipOnkMovementCard = new StepString(pOnkMovementCard);

public static readonly StepString sipEhrRusNbpeonsbp4 = new StepString(pEhrRusNbpeonsbp4);

public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);

public static readonly StepString silOnkCytologyResult = new StepString(lOnkCytologyResult);



/// <summary>
/// Both alternatives are reported as required only for a ValidationContext; for any other context
/// the base result comes back unchanged.
/// </summary>
public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
				{
					PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
					if (context is PriteTra.ValidationContext)
					{							
												result.Add(sipOnkMovementCard);
												result.Add(ADD_PARAMS_BASE.sipRouteToDiagnostics);
											}
					return result;
				}
		/// <summary>
		/// The base initialization runs first, so these defaults are applied after the base class
		/// has set up its own state.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			
					this.Post = LocalConfiguration.CurrentPost;
					// Only the date part is kept: a time of 14:30 becomes 00:00 on the same day.
					RecordDate.Value = LocalConfiguration.GetDateTime().Date;
				}
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			
						// An error comes up only when both are null; setting either one clears it.
						if (this.OnkMovementCard == null&&this.RouteToDiagnostics == null)
					{
						// Both paths get the same message, so each of the two fields is flagged as
						// missing.
						result[this, ONK_CYTOLOGY_ROUTE_BASE.sipOnkMovementCard] = "Обязательное поле";
						result[this, ADD_PARAMS_BASE.sipRouteToDiagnostics] = "Обязательное поле";

						}
			return result;
		}
	}

}
