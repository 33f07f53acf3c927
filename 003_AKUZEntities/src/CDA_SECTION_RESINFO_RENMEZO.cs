/*
 * Defines one specialist conclusion section record with three text fields, three single links and
 * a child list of pathology rows. Properties map onto the inherited Fields store through string
 * constants that match the StepString paths. Instances come from the GetInstance overloads, either
 * from the static store or from a given apartment. Validation places required paths only on the
 * child rows and checks those rows when any exist. The text fields and links carry no rule of
 * their own here.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Заключение врача-специалиста
	/// </summary>
	[System.SerializableAttribute()]
	public class CDA_SECTION_RESINFO_RENMEZO : AKUZDataObject
	{
		/// <summary>
		/// Each StepString repeats a constant's text. Paths and Fields keys must stay the same
		/// strings, or validation will name a field the properties do not read.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaProtocol                                   = new PriteTra.Expression.StepString("Protocol");
		public static readonly PriteTra.Expression.StepString siaConclusion                                 = new PriteTra.Expression.StepString("Conclusion");
		public static readonly PriteTra.Expression.StepString siaRecomendations                             = new PriteTra.Expression.StepString("Recomendations");
		public static readonly PriteTra.Expression.StepString siaCdaSectionResinfoRenmezoID                  = new PriteTra.Expression.StepString("CdaSectionResinfoRenmezoID");
		public static readonly PriteTra.Expression.StepString sipEhrRusC42010                               = new PriteTra.Expression.StepString("EhrRusC42010");
		public static readonly PriteTra.Expression.StepString sipEhrRusUfv619e3su                           = new PriteTra.Expression.StepString("EhrRusUfv619e3su");
		public static readonly PriteTra.Expression.StepString sipCdaConsultationProtocolRenmezo              = new PriteTra.Expression.StepString("CdaConsultationProtocolRenmezo");
		public static readonly PriteTra.Expression.StepString sicCdaPathologyAkeneos                        = new PriteTra.Expression.StepString("CdaPathologyAkeneos");
		public const string aProtocol = "Protocol";
		public const string aConclusion = "Conclusion";
		public const string aRecomendations = "Recomendations";
		public const string aCdaSectionResinfoRenmezoID = "CdaSectionResinfoRenmezoID";
		public const string pEhrRusC42010 = "EhrRusC42010";
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
		public const string cCdaPathologyAkeneos = "CdaPathologyAkeneos";
		public const string ObjectDescription = "Заключение врача-специалиста";
		/// <summary>
		/// The public constructor and both GetInstance overloads use this string to pick this
		/// entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_RENMEZO";
		
		public CDA_SECTION_RESINFO_RENMEZO() : base(_Entity) { }
		protected CDA_SECTION_RESINFO_RENMEZO(string DataName): base(DataName) { }
		
		#region Constructors
		
		protected CDA_SECTION_RESINFO_RENMEZO(IObjectDescription od,Apartment apartment,object pkValue)
			: base(od,apartment,pkValue) { }
		/// <summary>
		/// Deserialization constructor; the base restores all state.
		/// </summary>
		protected CDA_SECTION_RESINFO_RENMEZO(SerializationInfo info, StreamingContext context) : base(info,context) { }
		
		#endregion
		
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_RESINFO_RENMEZO(od,apartment,pkValue);
		}
		/// <summary>
		/// Passes base.DataName, so the new object keeps the data name of this one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_RESINFO_RENMEZO(base.DataName);
		}
		
		#region Properties
		
		/// <summary>
		/// Protocol
		/// Поле типа <see cref="string">StringField</see>
		/// </summary>
		public StringField Protocol
		{
			get
			{
				// Returns the StringField object, and the text itself is its value. Nothing in
				// this class requires it to be filled.
				return (StringField)Fields[aProtocol];
			}
		}
		/// <summary>
		/// Conclusion
		/// Поле типа <see cref="string">StringField</see>
		/// </summary>
		public StringField Conclusion
		{
			get
			{
				return (StringField)Fields[aConclusion];
			}
		}
		/// <summary>
		/// Recomendations
		/// Поле типа <see cref="string">StringField</see>
		/// </summary>
		public StringField Recomendations
		{
			get
			{
				return (StringField)Fields[aRecomendations];
			}
		}
		/// <summary>
		/// CDA_SECTION_RESINFO_RENMEZO ID
		/// Поле типа <see cref="System.Guid">GuidField</see>
		/// </summary>
		public GuidField CdaSectionResinfoRenmezoID
		{
			get
			{
				// Returns the GuidField object rather than the Guid.
				return (GuidField)Fields[aCdaSectionResinfoRenmezoID];
			}
		}
		
		/// <summary>
		/// Ссылка на объект "EHR_RUS_C42010"
		/// </summary>
		public EHR_RUS_C42010 EhrRusC42010
		{
			get
			{
				// Returns null when unset. A stored value of another type makes the cast throw
				// InvalidCastException.
				return (EHR_RUS_C42010)Fields[pEhrRusC42010].Value;
			}
			set
			{
				Fields[pEhrRusC42010].Value = value;
			}
		}
		/// <summary>
		/// Ссылка на объект "EHR_RUS_UFV619E3SU"
		/// </summary>
		public EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			get
			{
				return (EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value;
			}
			set
			{
				Fields[pEhrRusUfv619e3su].Value = value;
			}
		}
		/// <summary>
		/// Ссылка на объект "CDA_CONSULTATION_PROTOCOL_RENMEZO"
		/// </summary>
		public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo
		{
			get
			{
				// This link may be null, and InternalValidate adds no check for it.
				return (CDA_CONSULTATION_PROTOCOL_RENMEZO)Fields[pCdaConsultationProtocolRenmezo].Value;
			}
			set
			{
				Fields[pCdaConsultationProtocolRenmezo].Value = value;
			}
		}
		/// <summary>
		/// Поле типа <see cref="PriteTra.Common.Collections.ChildList">ChildList</see>
		/// </summary>
		public ChildList CdaPathologyAkeneos
		{
			get
			{
				// This property has only a getter. Rows change through the returned list, and its
				// Count decides whether they are validated.
				return (ChildList)Fields[cCdaPathologyAkeneos];
			}
		}
		
		#endregion
		
		/// <summary>
		/// Создаёт пустую ссылку
		/// </summary>
		public static CDA_SECTION_RESINFO_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static BaseObject store, and any other apartment uses its
			// own GetInstance. isNew defaults to true.
			if( apartment == null )
				return (CDA_SECTION_RESINFO_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_RESINFO_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создаёт ссылку с заданным primary key
		/// </summary>
		public static CDA_SECTION_RESINFO_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Fetches the object by key. A bool argument always binds to the first overload, so
			// pass such a key as object.
			if( apartment == null )
				return (CDA_SECTION_RESINFO_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_RESINFO_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#region Required attributes
		
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Base paths are returned untouched for any context other than a ValidationContext.
			var paths = base.GetRequiredAttributes(context);
			if( context is ValidationContext )
			{
				// The collection is named CdaPathologyAkeneos, but its rows are described by
				// CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO, whose required paths are nested here.
				// No text field or reference of this section is added as required.
				paths.GetCollection(CDA_SECTION_RESINFO_RENMEZO.sicCdaPathologyAkeneos).Add(GetRequiredAttributes(CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO._Entity,context));
			}
			
			return paths;
		}
		
		#endregion
		
		#region Validate
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and only child-row errors are added here.
			var errors =base.InternalValidate(context);
			
			// With zero pathology rows, no row validation runs and the errors hold only the base
			// results.
			if( this.CdaPathologyAkeneos.Count > 0 )
				base.Validate(context, sicCdaPathologyAkeneos, errors);
			
			return errors;
		}
		
		#endregion
	}
}
