/*
 * Defines KEK_EVENT_RESULTS_DIC, a reference entry on AKUZDataObject with an ID, an integer Code,
 * Name, ShortName and a link to KEK_EVCHRISTICS_MAIN_DIC. All values are held in the inherited
 * Fields collection. Name constants key the typed property getters, and GetInstance creates or
 * loads entries either globally or through an Apartment. KEK_EVENT reads Code from the entries
 * referenced by its expertise links to build its semicolon-separated UsedResultCodes text.
 */
using System;

using System.Runtime.Serialization;


using PriteTra;

using PriteTra.Common;

using PriteTra.Common.Fields;

using PriteTra.Common.Collections;




using PriteTra.Expression;

using PriteTra.Description;

namespace AKUZ.Entities
	{
	[Serializable]
	public class KEK_EVENT_RESULTS_DIC : AKUZDataObject
		{
		#region Attributes

		/// <summary>
		/// Keys into Fields for the property getters below. Keep each constant in step with its
		/// getter's cast.
		/// </summary>
		public const string aKekEventResultsDicID  = "KekEventResultsDicID";
		public const string aCode  = "Code";
		public const string aName  = "Name";
		public const string aShortName  = "ShortName";

		public const string pKekEvchristicsMainDic  = "KekEvchristicsMainDic";

		#endregion
		#region Const

		public const string ObjectDescription  = "Варианты заключений КЕК";
		public const string _Entity = "AKUZ.KEK_EVENT_RESULTS_DIC";

		#endregion
		#region Expressions

		public static readonly StepString siaKekEventResultsDicID = new StepString (aKekEventResultsDicID);
		public static readonly StepString siaCode = new StepString (aCode);
		public static readonly StepString siaName = new StepString (aName);
		public static readonly StepString siaShortName = new StepString (aShortName);
		public static readonly StepString sipKekEvchristicsMainDic = new StepString (pKekEvchristicsMainDic);

		#endregion
		#region Declare

		/// <summary>
		/// The base name passed here equals _Entity.
		/// </summary>
		public KEK_EVENT_RESULTS_DIC() : base("AKUZ.KEK_EVENT_RESULTS_DIC")
			{
			}


		protected KEK_EVENT_RESULTS_DIC(string DataName) : base(DataName)
			{
			}


		protected KEK_EVENT_RESULTS_DIC(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
			{
			}


		protected KEK_EVENT_RESULTS_DIC(SerializationInfo info, StreamingContext context) : base(info,context)
			{
			}


		/// <summary>
		/// Returning this type from both KernelGetObject overrides makes base-created objects
		/// instances of KEK_EVENT_RESULTS_DIC.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
			return new KEK_EVENT_RESULTS_DIC (od,apartment,pkValue);
			}


		protected override BaseObject KernelGetObject()
			{
			return new KEK_EVENT_RESULTS_DIC (DataName);
			}


		#endregion
		#region Properties

		public  GuidField KekEventResultsDicID
			{
			get { return (GuidField)Fields[aKekEventResultsDicID]; }
			}


		/// <summary>
		/// An IntField. KEK_EVENT.CalculateAttribute appends its Value unformatted, so code 12
		/// appears as "12" in UsedResultCodes.
		/// </summary>
		public  IntField Code
			{
			get { return (IntField)Fields[aCode]; }
			}


		public  StringField Name
			{
			get { return (StringField)Fields[aName]; }
			}


		public  StringField ShortName
			{
			get { return (StringField)Fields[aShortName]; }
			}


		/// <summary>
		/// Value is cast on read, and a null Value comes back as null.
		/// </summary>
		public  AKUZ.Entities.KEK_EVCHRISTICS_MAIN_DIC KekEvchristicsMainDic
			{
			get { return (KEK_EVCHRISTICS_MAIN_DIC)Fields[pKekEvchristicsMainDic].Value; }
			set { Fields[pKekEvchristicsMainDic].Value = value; }
			}


		#endregion
		#region Methods

		/// <summary>
		/// A null apartment goes to BaseObject.GetInstance. Otherwise the apartment creates the
		/// object.
		/// </summary>
		public static KEK_EVENT_RESULTS_DIC GetInstance (bool isNew = true, Apartment apartment = null)
			{
			if (apartment == null) return (KEK_EVENT_RESULTS_DIC)BaseObject.GetInstance(_Entity,isNew);
			return (KEK_EVENT_RESULTS_DIC)apartment.GetInstance(_Entity,isNew);
			}


		/// <summary>
		/// A bool argument picks the overload above, so keys reach this one only when they are not
		/// bool.
		/// </summary>
		public static KEK_EVENT_RESULTS_DIC GetInstance (object primaryKey, Apartment apartment = null)
			{
			if (apartment == null) return (KEK_EVENT_RESULTS_DIC)BaseObject.GetInstance(_Entity,primaryKey);
			return (KEK_EVENT_RESULTS_DIC)apartment.GetInstance(_Entity,primaryKey);
			}


		#endregion
		#region Serialize

		#endregion

		}
	}
