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
	public class SNILS : AKUZDataObject
	{
		#region Attributes names
		public const string aSnilsID = "SnilsID";
		public const string aSnils = "Snils";
		public const string cFrRecords = "FrRecords";
		public const string cFrDocuments = "FrDocuments";
		#endregion

		#region Object description
		public const string ObjectDescription = "SNILS";
		public const string _Entity = "AKUZ.SNILS";
		#endregion

		#region Constructors
		public SNILS() : base(_Entity)
		{
		}

		protected SNILS(string DataName) : base(DataName)
		{
		}

		protected SNILS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SNILS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SNILS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SNILS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The SNILS number itself in the form "XXX-XXX-XXX YY"; it is the key of the record.
		/// </summary>
		public StringField SnilsID
		{
			get { return (StringField)Fields[aSnilsID]; }
		}

		public StringField Snils
		{
			get { return (StringField)Fields[aSnils]; }
		}

		public ChildList FrRecords
		{
			get { return (ChildList)Fields[cFrRecords]; }
		}

		public ChildList FrDocuments
		{
			get { return (ChildList)Fields[cFrDocuments]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SNILS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SNILS)BaseObject.GetInstance(_Entity, isNew) : (SNILS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The SNILS record of a number: the stored one with this number (the first found), else a new record
		/// holding it; null for an empty number. A patient whose SNILS number was edited links the record of
		/// the new number instead of changing the number of a record that others may link.
		/// </summary>
		public static SNILS GetSnils(string number)
		{
			if (string.IsNullOrWhiteSpace(number))
				return null;
			number = number.Trim();
			var query = new Query(_Entity, new Criterion(new Path(siaSnils), new ConstOperand(number)));
			query.Top = 1;
			var result = query.Run();
			if (result.Count > 0)
				return (SNILS)result[0];
			var snils = GetInstance(true);
			snils.Snils.Value = number;
			return snils;
		}

		public static SNILS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SNILS)BaseObject.GetInstance(_Entity, primaryKey) : (SNILS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSnilsID = new StepString(aSnilsID);
		public static readonly StepString siaSnils = new StepString(aSnils);
		public static readonly StepString sicFrRecords = new StepString(cFrRecords);
		public static readonly StepString sicFrDocuments = new StepString(cFrDocuments);
		#endregion
	}
}
