/*
 * Maps one AKUZ record onto typed properties over the base Fields collection, with every attribute
 * declared in the grouped regions and no separate form section. Four properties are references
 * read and assigned through each field's Value: a CDA_SECTION_DGN_DSIPANDPMO, a POST and two
 * EHR.Entities objects. The rest return the field objects for the GUID key, two strings, two dates
 * and three flags. Static GetInstance overloads fetch instances from a given apartment or from
 * BaseObject, and KernelGetObject lets the base create more objects of this class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_DGN_DSIPANDPMO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDgnDsipandpmoID = "CdaDgnDsipandpmoID";
		/// <summary>
		/// p-prefixed names are references whose properties get and set the field's Value cast to
		/// the entity type, whereas a-prefixed names return the field itself.
		/// </summary>
		public const string pCdaSectionDgnDsipandpmo = "CdaSectionDgnDsipandpmo";
		public const string pPost = "Post";
		public const string pEhrRusPrk237 = "EhrRusPrk237";
		public const string pEhrRusStm365 = "EhrRusStm365";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		public const string aDiagnosisDate = "DiagnosisDate";
		public const string aDispensaryObservationDate = "DispensaryObservationDate";
		public const string aIsObservationEstablished = "IsObservationEstablished";
		public const string aIsNewDisease = "IsNewDisease";
		public const string aIsNewObservation = "IsNewObservation";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DGN_DSIPANDPMO";
		/// <summary>
		/// _Entity is the name handed to the base constructor and to every GetInstance call;
		/// ObjectDescription is not used by any code in this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_DSIPANDPMO";
		#endregion

		#region Constructors
		public CDA_DGN_DSIPANDPMO() : base(_Entity)
		{
		}

		/// <summary>
		/// Reached through KernelGetObject(), which passes the current DataName so the new object
		/// keeps it instead of falling back to _Entity.
		/// </summary>
		protected CDA_DGN_DSIPANDPMO(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_DSIPANDPMO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that forwards info and context to the base unchanged; this
		/// class adds no state of its own to restore.
		/// </summary>
		protected CDA_DGN_DSIPANDPMO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_DSIPANDPMO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_DSIPANDPMO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnDsipandpmoID
		{
			get { return (GuidField)Fields[aCdaDgnDsipandpmoID]; }
		}

		/// <summary>
		/// A null Value reads back as null; a Value of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public CDA_SECTION_DGN_DSIPANDPMO CdaSectionDgnDsipandpmo
		{
			get { return (CDA_SECTION_DGN_DSIPANDPMO)Fields[pCdaSectionDgnDsipandpmo].Value; }
			set { Fields[pCdaSectionDgnDsipandpmo].Value = value; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
		{
			get { return (EHR.Entities.EHR_RUS_PRK237)Fields[pEhrRusPrk237].Value; }
			set { Fields[pEhrRusPrk237].Value = value; }
		}

		public EHR.Entities.EHR_RUS_STM365 EhrRusStm365
		{
			get { return (EHR.Entities.EHR_RUS_STM365)Fields[pEhrRusStm365].Value; }
			set { Fields[pEhrRusStm365].Value = value; }
		}

		/// <summary>
		/// The StringField itself is returned, so reads and writes go through the field's own
		/// members and the property needs no setter.
		/// </summary>
		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}

		public StringField MkbDesc
		{
			get { return (StringField)Fields[aMkbDesc]; }
		}

		/// <summary>
		/// DiagnosisDate and DispensaryObservationDate are separate fields, and nothing in this
		/// class keeps them in step.
		/// </summary>
		public DateTimeField DiagnosisDate
		{
			get { return (DateTimeField)Fields[aDiagnosisDate]; }
		}

		public DateTimeField DispensaryObservationDate
		{
			get { return (DateTimeField)Fields[aDispensaryObservationDate]; }
		}

		public BoolField IsObservationEstablished
		{
			get { return (BoolField)Fields[aIsObservationEstablished]; }
		}

		public BoolField IsNewDisease
		{
			get { return (BoolField)Fields[aIsNewDisease]; }
		}

		public BoolField IsNewObservation
		{
			get { return (BoolField)Fields[aIsNewObservation]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this overload runs with isNew true. A null apartment routes the
		/// request to BaseObject.GetInstance, and a given one routes it to that apartment.
		/// </summary>
		public static CDA_DGN_DSIPANDPMO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_DSIPANDPMO)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_DSIPANDPMO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Chosen for any non-bool key; the cast fails with InvalidCastException if the object
		/// returned for _Entity is of another class.
		/// </summary>
		public static CDA_DGN_DSIPANDPMO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_DSIPANDPMO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_DSIPANDPMO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per name constant, built once when the type initializes; the sia and sip
		/// prefixes follow the a and p constants.
		/// </summary>
		public static readonly StepString siaCdaDgnDsipandpmoID = new StepString(aCdaDgnDsipandpmoID);
		public static readonly StepString sipCdaSectionDgnDsipandpmo = new StepString(pCdaSectionDgnDsipandpmo);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipEhrRusPrk237 = new StepString(pEhrRusPrk237);
		public static readonly StepString sipEhrRusStm365 = new StepString(pEhrRusStm365);
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
		public static readonly StepString siaDiagnosisDate = new StepString(aDiagnosisDate);
		public static readonly StepString siaDispensaryObservationDate = new StepString(aDispensaryObservationDate);
		public static readonly StepString siaIsObservationEstablished = new StepString(aIsObservationEstablished);
		public static readonly StepString siaIsNewDisease = new StepString(aIsNewDisease);
		public static readonly StepString siaIsNewObservation = new StepString(aIsNewObservation);
		#endregion
	}
}
