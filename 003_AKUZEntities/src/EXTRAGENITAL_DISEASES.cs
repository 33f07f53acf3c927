/*
 * Exposes three string fields, Mkb, Diagnosis and Descr, on a PREGNANT_RECORD subclass. Each is
 * read through a typed property that casts the inherited Fields entry named by its constant.
 * Callers get instances from the static GetInstance methods, which use either the inherited lookup
 * or a given Apartment. The KernelGetObject overrides make the base build objects of this type. No
 * validation or initialization is added.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using System.Data.Common;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using Step = PriteTra.Expression.Step;
using PriteTra.Expression;

//**************************************
//
//      Generated from ARM Constructor
//
//**************************************
namespace AKUZ.Entities
{
	/// <summary>
	/// сопутствующие заболевания
	/// </summary>
	[Serializable]
	public class EXTRAGENITAL_DISEASES : PREGNANT_RECORD
	{
		#region Object name constants
		
		/// <summary>
		/// Мкб
		/// </summary>
		public const string aMkb = "Mkb";
		/// <summary>
		/// Диагноз
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// Расшифровка
		/// </summary>
		public const string aDescr = "Descr";

		#endregion

		public const string ObjectDescription = "Экстрагенитальные заболевания";
		
		/// <summary>
		/// Entity name for both GetInstance lookups, equal to the literal in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.EXTRAGENITAL_DISEASES";
		
		#region Descendant (called from XxxxInstance methods)

		public EXTRAGENITAL_DISEASES() : base("AKUZ.EXTRAGENITAL_DISEASES")
		{}
		
		protected EXTRAGENITAL_DISEASES( string DataName ) : base( DataName )
		{}

		protected EXTRAGENITAL_DISEASES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}
		
		protected EXTRAGENITAL_DISEASES (SerializationInfo info, StreamingContext context) : base (info, context)
		{}
	
		/// <summary>
		/// Factory override that makes objects the base builds for a description, apartment and key
		/// be of this type, which the GetInstance casts need.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXTRAGENITAL_DISEASES(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new EXTRAGENITAL_DISEASES(this.DataName);
		}

		#endregion
		
		#region Fields
		
		/// <summary>
		/// Мкб
		/// </summary>
		public StringField Mkb
		{
			// The cast throws InvalidCastException if the entry under aMkb is not a StringField,
			// and Diagnosis and Descr behave the same.
			get { return (StringField)base.Fields[aMkb]; }
		}

		/// <summary>
		/// Диагноз
		/// </summary>
		public StringField Diagnosis
		{
			get { return (StringField)base.Fields[aDiagnosis]; }
		}

		/// <summary>
		/// Расшифровка
		/// </summary>
		public StringField Descr
		{
			get { return (StringField)base.Fields[aDescr]; }
		}

		#endregion

		#region Navigator
		
		/// <summary>
		/// Hides the base GetInstance. A null apartment routes to the inherited static lookup, and
		/// any other apartment to its own GetInstance.
		/// </summary>
		public static new EXTRAGENITAL_DISEASES GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
    			return (EXTRAGENITAL_DISEASES)GetInstance( _Entity, isNew);
            return (EXTRAGENITAL_DISEASES)apartment.GetInstance( _Entity, isNew);
		}
		
		public static new EXTRAGENITAL_DISEASES GetInstance( object primaryKey, Apartment apartment = null )
		{
            if (apartment == null)
    			return (EXTRAGENITAL_DISEASES)GetInstance( _Entity, primaryKey);
            return (EXTRAGENITAL_DISEASES)apartment.GetInstance( _Entity, primaryKey);
		}
        #endregion
	

		/// <summary>
		/// Paths whose text matches each key constant, for referring to these fields by path.
		/// </summary>
		public static readonly StepString siaMkb = new StepString("Mkb");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString siaDescr = new StepString("Descr");
	}
}
