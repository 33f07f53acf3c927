/*
 * Gives the entity "EHR.EHR_RUS_MKB308" a typed class that carries, besides its ID, IdEHR and
 * NameEHR, a string MKB_CODE, a boolean ACTUAL and a reference to an EHR_RUS_REF_BOOKS object.
 * GetObjectByMKBCode builds a Query on MKB_CODE through the static StepString siaMKB_CODE and
 * returns one matching row or null.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_MKB308 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMkb308ID = "EhrRusMkb308ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		// Added: the MKB-10 code of the row, as the code boxes and forms spell it (siaMKB_CODE, MKB_CODE).
		public const string aMKB_CODE = "MKB_CODE";
		/// <summary>
		/// The p prefix marks a reference. Its property goes through the field's Value, unlike the
		/// a-prefixed attributes, whose properties return the field object itself.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Код основного туб-диагноза";
		public const string _Entity = "EHR.EHR_RUS_MKB308";
		#endregion

		#region Constructors
		public EHR_RUS_MKB308() : base(_Entity)
		{
		}

		protected EHR_RUS_MKB308(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MKB308(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MKB308(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MKB308(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MKB308(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMkb308ID
		{
			get { return (GuidField)Fields[aEhrRusMkb308ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public StringField MKB_CODE
		{
			get { return (StringField)Fields[aMKB_CODE]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// The cast throws InvalidCastException if Value holds an object of another type. The
			// setter passes the given object to Value unchanged.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MKB308 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MKB308)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MKB308)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MKB308 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MKB308)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MKB308)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Added: the row with the MKB-10 code (the first one found when several versions of the book hold it);
		/// null for an empty code or none found.
		/// </summary>
		public static EHR_RUS_MKB308 GetObjectByMKBCode(string code)
		{
			// A null or "" code returns null before any query is built or run.
			if (string.IsNullOrEmpty(code))
				return null;
			// The criterion pairs the MKB_CODE step with the code as a constant operand. The query
			// requests only MKB_CODE and NameEHR, and Top = 1 caps the result at one row.
			var query = new Query(_Entity, new Criterion(siaMKB_CODE, new ConstOperand(code)));
			query.ReturnAttributes.Add(siaMKB_CODE);
			query.ReturnAttributes.Add(siaNameEHR);
			query.Top = 1;
			var result = query.Run();
			// When Run returns no rows the method gives null; otherwise the single row is cast to
			// this class, which throws InvalidCastException if it is of another type.
			return result.Count > 0 ? (EHR_RUS_MKB308)result[0] : null;
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusMkb308ID = new StepString(aEhrRusMkb308ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaMKB_CODE = new StepString(aMKB_CODE);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use
		public const string aACTUAL = "ACTUAL";
		/// <summary>
		/// Read through the same Fields lookup as the attributes above; a field of another type
		/// under "ACTUAL" makes the cast throw InvalidCastException.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField ACTUAL
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aACTUAL]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaACTUAL = new global::PriteTra.Expression.StepString(aACTUAL);
		#endregion
	}
}
