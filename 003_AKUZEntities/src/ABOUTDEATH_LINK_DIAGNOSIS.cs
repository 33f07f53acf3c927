/*
 * Defines the persistent entity that links a death-information record to a diagnosis, built on the
 * named field collection of AKUZDataObject. Callers get instances from the GetInstance overloads,
 * which go either to BaseObject or to a given Apartment with the _Entity key. The framework
 * recreates objects through the KernelGetObject overrides. Each property looks its field up in
 * Fields by one of the name constants at the end of the class, so the constants, the StepString
 * lexems and the property casts must stay in agreement.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using VMP.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	#region class ABOUTDEATH_LINK_DIAGNOSIS
	/// <summary>
	/// ABOUTDEATH_LINK_DIAGNOSIS - Связка сведений о смерти с диагнозами
	/// </summary>
	[Serializable]
	public partial class ABOUTDEATH_LINK_DIAGNOSIS : AKUZDataObject
	{		
		#region Static
		/// <summary>
		/// Named int constants for the DeathPurpose choice; this class only declares them and never
		/// reads them itself.
		/// </summary>
		public static class _DeathPurpose
		{
			public const int _4030 = 4030;			
			public const int _4035 = 4035;			
			public const int _4040 = 4040;			
			public const int _4045 = 4045;			
			public const int _4050 = 4050;			
		}
		
		#endregion
		
		
		#region ABOUTDEATH_LINK_DIAGNOSIS static
		
		/// <summary>
		/// Factory that builds this concrete type for a given description, apartment and primary
		/// key; it only forwards to the matching protected constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ABOUTDEATH_LINK_DIAGNOSIS(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Uses this.DataName rather than _Entity, so the new object carries the data name of the
		/// instance it was made from.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new ABOUTDEATH_LINK_DIAGNOSIS(this.DataName);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// The public constructor always binds to _Entity, while the protected ones take the name
		/// or description from their caller.
		/// </summary>
		public ABOUTDEATH_LINK_DIAGNOSIS() : base(_Entity){}
		protected ABOUTDEATH_LINK_DIAGNOSIS(string DataName) : base(DataName) {}
		protected ABOUTDEATH_LINK_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {} 		
		
		/// <summary>
		/// Deserialization constructor in the SerializationInfo pattern; it passes everything to
		/// the base because the class keeps no state of its own.
		/// </summary>
		protected ABOUTDEATH_LINK_DIAGNOSIS(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор
		/// </summary>
		public PriteTra.Common.Fields.GuidField AboutdeathLinkDiagnosisID 
		{
			// Field properties index Fields by their name constant and cast the result, so a field
			// of another type under that name throws InvalidCastException on first access.
			get { return (PriteTra.Common.Fields.GuidField)Fields[aAboutdeathLinkDiagnosisID]; }
		}
		/// <summary>
		/// Дата начала смерти
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateProcessStart 
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateProcessStart]; }
		}
		/// <summary>
		/// Причина смерти отсутствует
		/// </summary>
		public PriteTra.Common.Fields.BoolField CauseIsMissing 
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aCauseIsMissing]; }
		}
		/// <summary>
		/// Время начала смерти
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField TimeProcessStart 
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aTimeProcessStart]; }
		}
		/// <summary>
		/// Цель установления причин смерти в соответствии с приказом МЗ РФ №354 от 3 июля 2018
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField DeathPurpose 
		{
			// Choice field keyed by chDeathPurpose; in the name constants the ch prefix marks
			// choice fields.
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chDeathPurpose]; }
		}		
		/// <summary>
		/// Диагноз
		/// </summary>
		public AKUZ.Entities.CDA_DIAGNOSIS CdaDiagnosis 
		{
			// The getter casts the field's Value, so a null Value comes back as null; the setter
			// writes the object into the same field.
			get { return (AKUZ.Entities.CDA_DIAGNOSIS)Fields[pCdaDiagnosis].Value; }
			set { Fields[pCdaDiagnosis].Value = value; }
		}
		/// <summary>
		/// Same get/set pattern as CdaDiagnosis, keyed by pCdaSectionAboutdeath.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_ABOUTDEATH CdaSectionAboutdeath 
		{
			get { return (AKUZ.Entities.CDA_SECTION_ABOUTDEATH)Fields[pCdaSectionAboutdeath].Value; }
			set { Fields[pCdaSectionAboutdeath].Value = value; }
		}
		#endregion
		#region Methods
		/// <summary>
		/// With a null apartment the static BaseObject.GetInstance is used, otherwise that
		/// apartment's GetInstance. Either result is cast, so an object of another type throws
		/// InvalidCastException. A call to GetInstance() with no arguments resolves here with isNew
		/// = true.
		/// </summary>
		public static new ABOUTDEATH_LINK_DIAGNOSIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (ABOUTDEATH_LINK_DIAGNOSIS)PriteTra.Common.BaseObject.GetInstance(ABOUTDEATH_LINK_DIAGNOSIS._Entity, isNew);
			else
				return (ABOUTDEATH_LINK_DIAGNOSIS)apartment.GetInstance(ABOUTDEATH_LINK_DIAGNOSIS._Entity, isNew);
		}
		
		/// <summary>
		/// A boxed bool passed as object also lands here, because only an argument whose static
		/// type is bool selects the isNew overload.
		/// </summary>
		public static new ABOUTDEATH_LINK_DIAGNOSIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (ABOUTDEATH_LINK_DIAGNOSIS)PriteTra.Common.BaseObject.GetInstance(ABOUTDEATH_LINK_DIAGNOSIS._Entity, primaryKey);
			else
				return (ABOUTDEATH_LINK_DIAGNOSIS)apartment.GetInstance(ABOUTDEATH_LINK_DIAGNOSIS._Entity, primaryKey);
		}
		#endregion
		/// <summary>
		/// The default is assigned before base.Initialize(), so the base step already sees
		/// CauseIsMissing as false; moving the line below the call reverses that order.
		/// </summary>
		protected override void Initialize()
		{
			this.CauseIsMissing.Value = false;
			
			base.Initialize();
		}
		
		#region Fields lexem
		/// <summary>
		/// Expression lexems for PriteTra.Expression; each text has to equal the field-name
		/// constant of the same suffix below.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaAboutdeathLinkDiagnosisID = new StepString("AboutdeathLinkDiagnosisID");
		public static readonly PriteTra.Expression.StepString siaDateProcessStart = new StepString("DateProcessStart");
		public static readonly PriteTra.Expression.StepString siaCauseIsMissing = new StepString("CauseIsMissing");
		public static readonly PriteTra.Expression.StepString siaTimeProcessStart = new StepString("TimeProcessStart");
		public static readonly PriteTra.Expression.StepString sichDeathPurpose = new StepString("DeathPurpose");
		public static readonly PriteTra.Expression.StepString sipCdaDiagnosis = new StepString("CdaDiagnosis");
		public static readonly PriteTra.Expression.StepString sipCdaSectionAboutdeath = new StepString("CdaSectionAboutdeath");
		#endregion
		
		#region Fields name
		/// <summary>
		/// Keys into Fields. The prefix matches the property kind: a for plain fields, ch for the
		/// choice field, p for references.
		/// </summary>
		public const string aAboutdeathLinkDiagnosisID = "AboutdeathLinkDiagnosisID";
		public const string aDateProcessStart = "DateProcessStart";
		public const string aCauseIsMissing = "CauseIsMissing";
		public const string aTimeProcessStart = "TimeProcessStart";
		public const string chDeathPurpose = "DeathPurpose";
		public const string pCdaDiagnosis = "CdaDiagnosis";
		public const string pCdaSectionAboutdeath = "CdaSectionAboutdeath";
		
		public const string ObjectDescription = "Связка сведений о смерти с диагнозами";
		/// <summary>
		/// Entity key used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.ABOUTDEATH_LINK_DIAGNOSIS";
		#endregion
	}
	#endregion
}
