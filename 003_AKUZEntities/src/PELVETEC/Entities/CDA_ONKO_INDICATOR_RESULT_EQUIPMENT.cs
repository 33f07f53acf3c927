using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary> Информация об использованном оборудовании и расходных материалах
	/// </summary>
	/// <remarks> Информация об использованном оборудовании и расходных материалах
	/// </remarks>
	[Serializable]
	public class CDA_ONKO_INDICATOR_RESULT_EQUIPMENT : AKUZDataObject
	{
		#region Constants

		///<summary>
		/// Local attribute CdaOnkoIndicatorResultEquipmentID name.
		///</summary>
		public const string aCdaOnkoIndicatorResultEquipmentID = "CdaOnkoIndicatorResultEquipmentID";

		///<summary>
		/// Local attribute UsedMaterialID name.
		///</summary>
		public const string aUsedMaterialID = "UsedMaterialID";

		///<summary>
		/// Local attribute UsedMaterialName name.
		///</summary>
		public const string aUsedMaterialName = "UsedMaterialName";

		///<summary>
		/// Local choice Participant name.
		///</summary>
		public const string chParticipant = "Participant";

		///<summary>
		/// Parent link CdaOnkoIndicatorResult property name.
		///</summary>
		public const string pCdaOnkoIndicatorResult = "CdaOnkoIndicatorResult";
		#endregion

		#region Class members

		///<summary>
		/// ObjectDescription  property.
		///</summary>
		public const string ObjectDescription = "Информация об использованном оборудовании и расходных материалах";

		///<summary>
		/// Entity object name.
		///</summary>
		public const string _Entity = "AKUZ.CDA_ONKO_INDICATOR_RESULT_EQUIPMENT";

		/// <summary>
		/// Values of the Participant choice. Note that 0 means equipment is used and 1 means it is
		/// not, the reverse of a boolean reading, so compare against these constants rather than
		/// treating the value as a flag.
		/// </summary>
		public static class _Participant
		{
			public const int _0 = 0; // Используется оборудование: Да
			public const int _1 = 1; // Используется оборудование: Нет
		}
		#endregion

		/// <summary>
		///  Public default constructor.
		/// </summary>
		public CDA_ONKO_INDICATOR_RESULT_EQUIPMENT()
			: base(_Entity)
		{
		}
		/// <summary>
		///  Protected base constructor. Added for ability to inherit.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_ONKO_INDICATOR_RESULT_EQUIPMENT(string DataName)
			: base(DataName)
		{
		}
		/// <summary> Constructs a new <see cref="CDA_ONKO_INDICATOR_RESULT_EQUIPMENT"/> instance.
		/// </summary>
		/// <param name="od">
		/// A <see cref="IObjectDescription"/> instance containing object
		/// metadata such as attributes, parent links, child links, etc.
		/// </param>
		/// <param name="apartment">
		/// A <see cref="Apartment"/> instance that contains an object.
		/// </param>
		/// <param name="pkValue">
		/// An value that containing the identity key of the object.
		/// </param>
		protected CDA_ONKO_INDICATOR_RESULT_EQUIPMENT(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		///  Deserialization constructor, called when the <see cref="CDA_ONKO_INDICATOR_RESULT_EQUIPMENT"/>
		///  is deserializing, shouldn't be called from code.
		/// </summary>
		/// <param name="info">
		///  Serialization information.
		/// </param>
		/// <param name="context">
		///  Streaming context.
		/// </param>
		protected CDA_ONKO_INDICATOR_RESULT_EQUIPMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region Static members

		/// <summary>
		/// Create new object of the given name and initialize it.
		/// </summary>
		/// <param name="od"> Description of the created object.</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook: must build this concrete type so the framework's loaded objects come
			// back as equipment records. A subclass has to override both hooks.
			return new CDA_ONKO_INDICATOR_RESULT_EQUIPMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Create new object of the given name and initialize it.
		/// </summary>
		/// <returns>New object.</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so a copy carries the same entity name as this instance.
			return new CDA_ONKO_INDICATOR_RESULT_EQUIPMENT(DataName);
		}
		#endregion

		#region Accessors and methods

		/// <summary>
		/// CdaOnkoIndicatorResultEquipmentID
		/// </summary>
		/// <returns></returns>
		public GuidField CdaOnkoIndicatorResultEquipmentID
		{
			// DebuggerStepThrough skips these accessors when stepping. The cast throws
			// InvalidCastException if the metadata declares the key as another field type.
			[DebuggerStepThrough]
			get{ return (GuidField)Fields[aCdaOnkoIndicatorResultEquipmentID];}
		}

		/// <summary>
		/// Id использованного материала
		/// </summary>
		/// <returns></returns>
		/// <remarks> Обязательное поле, если выбрано «Используется оборудование»</remarks>
		public StringField UsedMaterialID
		{
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aUsedMaterialID];}
		}

		/// <summary>
		/// Название использованного материала
		/// </summary>
		/// <returns></returns>
		public StringField UsedMaterialName
		{
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aUsedMaterialName];}
		}

		/// <summary>
		/// Используется оборудование
		/// </summary>
		/// <returns></returns>
		public ChoiceField Participant
		{
			// Read as a ChoiceField; test its value against the _Participant constants, where _0
			// means equipment is used.
			[DebuggerStepThrough]
			get{ return (ChoiceField)Fields[chParticipant];}
		}

		/// <summary>
		/// CdaOnkoIndicatorResult
		/// </summary>
		/// <returns></returns>
		public CDA_ONKO_INDICATOR_RESULT CdaOnkoIndicatorResult
		{
			// Back-link to the owning indicator result, held only in the field's Value; a null
			// Value gives null.
			[DebuggerStepThrough]
			get{ return (CDA_ONKO_INDICATOR_RESULT)Fields[pCdaOnkoIndicatorResult].Value; }
			// Assignment writes into the same field; the class keeps no other reference to the
			// parent.
			[DebuggerStepThrough]
			set{ Fields[pCdaOnkoIndicatorResult].Value = value;}
		}

		/// <summary>
		/// Create new instance of the <see cref="CDA_ONKO_INDICATOR_RESULT_EQUIPMENT"/> entity filled with default values.
		/// </summary>
		/// <returns>
		///  <see cref="CDA_ONKO_INDICATOR_RESULT_EQUIPMENT"/> instance.
		/// </returns>
		public static new CDA_ONKO_INDICATOR_RESULT_EQUIPMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static lookup is used, otherwise the apartment's.
			// The cast assumes _Entity resolves to this type, and new hides the untyped base
			// method.
			return (CDA_ONKO_INDICATOR_RESULT_EQUIPMENT)(apartment == null ?
				GetInstance(CDA_ONKO_INDICATOR_RESULT_EQUIPMENT._Entity, isNew) : apartment.GetInstance(CDA_ONKO_INDICATOR_RESULT_EQUIPMENT._Entity, isNew));
		}

		/// <summary>
		/// Creates a new instance of type CDA_ONKO_INDICATOR_RESULT_EQUIPMENT identified by primaryKey.
		/// </summary>
		/// <param name="primaryKey">Primary key value.
		/// </param>
		/// <returns>
		///  <see cref="CDA_ONKO_INDICATOR_RESULT_EQUIPMENT"/> instance.
		/// </returns>
		public static new CDA_ONKO_INDICATOR_RESULT_EQUIPMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as the isNew overload, but it loads by primary key instead of creating
			// an object.
			return (CDA_ONKO_INDICATOR_RESULT_EQUIPMENT)(apartment == null ?
				GetInstance(CDA_ONKO_INDICATOR_RESULT_EQUIPMENT._Entity, primaryKey) : apartment.GetInstance(CDA_ONKO_INDICATOR_RESULT_EQUIPMENT._Entity, primaryKey));
		}
		#endregion

		#region Object system expressional strings
		/// <summary>
		///  Object system expressional string for local attribute CdaOnkoIndicatorResultEquipmentID.
		///</summary>
		public static readonly StepString siaCdaOnkoIndicatorResultEquipmentID = new StepString(aCdaOnkoIndicatorResultEquipmentID);

		/// <summary>
		///  Object system expressional string for local attribute UsedMaterialID.
		///</summary>
		public static readonly StepString siaUsedMaterialID = new StepString(aUsedMaterialID);

		/// <summary>
		///  Object system expressional string for local attribute UsedMaterialName.
		///</summary>
		public static readonly StepString siaUsedMaterialName = new StepString(aUsedMaterialName);

		/// <summary>
		///  Object system expressional string for local choice Participant.
		///</summary>
		public static readonly StepString sichParticipant = new StepString(chParticipant);

		/// <summary>
		///  Object system expressional string for local parent link CdaOnkoIndicatorResult.
		///</summary>
		public static readonly StepString sipCdaOnkoIndicatorResult = new StepString(pCdaOnkoIndicatorResult);
		#endregion
	}
} // namespace PELVETEC.Entities 
