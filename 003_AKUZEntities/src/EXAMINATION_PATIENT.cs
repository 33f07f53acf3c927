/*
 * Defines the stored record of a patient undergoing a medical examination, as a PriteTra data
 * object whose values all live in the inherited Fields collection under the string constants
 * below. Typed properties read those fields, the static GetInstance methods create or load records
 * through the platform or a given Apartment, and the KernelGetObject overrides let the base class
 * build objects of this exact type. InternalValidate checks the dates, names, work time,
 * profession and sex, and GetRequiredAttributes lists those same attributes for a
 * ValidationContext. GetStyle colours a record red when no Patient is linked, and
 * GetRequiredAttributes adds the Patient path for a StyleContext so that lookup is covered too.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	
	/// <summary>
	/// Class EXAMINATION_PATIENT.
	/// </summary>
	[Serializable]
	public class EXAMINATION_PATIENT: AKUZDataObject
	{
		#region Public constants

		/// <summary>
		/// Each constant is the key the properties below pass to the Fields indexer, so renaming
		/// one changes which field they read.
		/// </summary>
		public const string aExaminationPatientID = "ExaminationPatientID", //IdentityColumn
			aLastName = "LastName", //Data
			aFirstName = "FirstName", //Data
			aFatherName = "FatherName", //Data
			aBirthDate = "BirthDate", //Data
			aWorkTime = "WorkTime", //Data
			aExaminationFrom = "ExaminationFrom", //Data
			aExaminationTo = "ExaminationTo", //Data
			aProfession = "Profession", //Data
			chSex = "Sex", //Choice
			pExaminationOrg = "ExaminationOrg", //Lookup
			pPatient = "Patient", //Lookup
			lExaminationPro = "ExaminationPro", //ObjectLink
			cExaminationPatientBaseExaminationWorkFactors = "ExaminationPatientBaseExaminationWorkFactors"; //Children
		#region Entities

		public const string ObjectDescription = "Пациент, проходящий медосмотр";
		public const string _Entity = "AKUZ.EXAMINATION_PATIENT";

		#endregion

		#endregion

		#region Static readonly

		/// <summary>
		/// StepString forms of the same names, used where a path step is needed: in the
		/// PathsCollection built by GetRequiredAttributes and as the key under which
		/// InternalValidate records an error.
		/// </summary>
		public static readonly StepString siaExaminationPatientID = new StepString(aExaminationPatientID),
			siaLastName = new StepString(aLastName),
			siaFirstName = new StepString(aFirstName),
			siaFatherName = new StepString(aFatherName),
			siaBirthDate = new StepString(aBirthDate),
			siaWorkTime = new StepString(aWorkTime),
			siaExaminationFrom = new StepString(aExaminationFrom),
			siaExaminationTo = new StepString(aExaminationTo),
			siaProfession = new StepString(aProfession),
			sichSex = new StepString(chSex),
			sipExaminationOrg = new StepString(pExaminationOrg),
			sipPatient = new StepString(pPatient),
			silExaminationPro = new StepString(lExaminationPro),
			sicExaminationPatientBaseExaminationWorkFactors = new StepString(cExaminationPatientBaseExaminationWorkFactors);

		#region ChoiceValues

		/// <summary>
		/// Stored values of the Sex choice; InternalValidate treats -1, which is outside this set,
		/// as no choice made.
		/// </summary>
		public static class _Sex
		{
			public const int
				_0 = 0, _1 = 1;
		}

		#endregion

		#endregion

		/// <summary>
		/// The public constructor fixes the data name to this entity; the protected ones are for
		/// subclasses, for the KernelGetObject factories and for deserialization.
		/// </summary>
		public EXAMINATION_PATIENT(): base("AKUZ.EXAMINATION_PATIENT")
		{
		}

		protected EXAMINATION_PATIENT(string DataName): base(DataName)
		{
		}
 
		protected EXAMINATION_PATIENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_PATIENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory overrides returning a new EXAMINATION_PATIENT; the parameterless one carries
		/// this object's DataName into the new instance instead of the fixed name the public
		/// constructor uses.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EXAMINATION_PATIENT(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EXAMINATION_PATIENT(DataName);
		}

		#region public properties

		/// <summary>
		/// Data attributes are returned as field objects, not raw values; callers read or assign
		/// their Value, as InternalValidate does.
		/// </summary>
		public GuidField ExaminationPatientID
		{
			get => (GuidField) this.Fields[aExaminationPatientID];
		}

		public StringField LastName
		{
			get => (StringField) this.Fields[aLastName];
		}

		public StringField FirstName
		{
			get => (StringField) this.Fields[aFirstName];
		}

		public StringField FatherName
		{
			get => (StringField) this.Fields[aFatherName];
		}

		public DateTimeField BirthDate
		{
			get => (DateTimeField) this.Fields[aBirthDate];
		}

		public IntField WorkTime
		{
			get => (IntField) this.Fields[aWorkTime];
		}

		public DateTimeField ExaminationFrom
		{
			get => (DateTimeField) this.Fields[aExaminationFrom];
		}

		public DateTimeField ExaminationTo
		{
			get => (DateTimeField) this.Fields[aExaminationTo];
		}

		public StringField Profession
		{
			get => (StringField) this.Fields[aProfession];
		}

		public ChoiceField Sex
		{
			get => (ChoiceField) this.Fields[chSex];
		}
		/// <summary>
		/// Lookup properties return the referenced object held in the field's Value, cast to its
		/// type, and assigning stores the object there; null means no reference is set, which
		/// GetStyle relies on for Patient.
		/// </summary>
		public EXAMINATION_ORG ExaminationOrg
		{
			get => (EXAMINATION_ORG) this.Fields[pExaminationOrg].Value;
			set => this.Fields[pExaminationOrg].Value = value;
		}
		public PATIENT Patient
		{
			get => (PATIENT) this.Fields[pPatient].Value;
			set => this.Fields[pPatient].Value = value;
		}
		public EXAMINATION_PRO ExaminationPro
		{
			get => (EXAMINATION_PRO) this.Fields[lExaminationPro].Value;
			set => this.Fields[lExaminationPro].Value = value;
		}

		/// <summary>
		/// The child collection is the field object itself, cast to ChildList.
		/// </summary>
		public ChildList ExaminationPatientBaseExaminationWorkFactors
		{
			get => (ChildList) this.Fields[cExaminationPatientBaseExaminationWorkFactors];
		}


		#endregion

		#region Static methods

		/// <summary>
		/// Obtains an instance by entity name, passing isNew through; with no Apartment the static
		/// BaseObject.GetInstance is used, otherwise the Apartment's own GetInstance. A bool
		/// argument binds to this overload and anything else, such as a Guid key, binds to the next
		/// one.
		/// </summary>
		public static EXAMINATION_PATIENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_PATIENT) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (EXAMINATION_PATIENT) apartment.GetInstance(_Entity, isNew);
		}
  
		/// <summary>
		/// Same routing as above, but looks the record up by primary key.
		/// </summary>
		public static EXAMINATION_PATIENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_PATIENT) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (EXAMINATION_PATIENT) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Starts from the base class's paths and adds per context: for a ValidationContext the
		/// eight attributes InternalValidate checks, for a StyleContext the Patient lookup that
		/// GetStyle reads; any other context gets only the base paths.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
				paths.Add(new PathsCollection {
					siaBirthDate,siaExaminationFrom, siaExaminationTo,
					siaLastName, siaFirstName, siaWorkTime, siaProfession, sichSex
				});
			if (context is StyleContext)
				paths.Add(new Path(sipPatient));
			return paths;
		}

		/// <summary>
		/// Adds errors to the base result, each keyed by this object and the attribute's
		/// StepString. All dates must be on or after 1 January 1900, and the birth date must also
		/// be before the current local time, so 1899-12-31 or any future date fails; the two
		/// examination dates get only the lower bound, with no check of their order.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var res = base.InternalValidate(context);
			System.DateTime BirthDateMin = new System.DateTime(1900, 1, 1, 0, 0, 0);


			if (((DateTimeField) this.BirthDate).Value < BirthDateMin || ((DateTimeField) this.BirthDate).Value >= DateTime.Now)
				res[this, siaBirthDate] = "Неверно указана дата рождения";
			if (((DateTimeField) ExaminationFrom).Value < BirthDateMin)
				res[this, siaExaminationFrom] = "Неверно указана дата начала прохождения медосмотра";
			if (((DateTimeField) ExaminationTo).Value < BirthDateMin)
				res[this, siaExaminationTo] = "Неверно указана дата окончания прохождения медосмотра";
			// Builds the allowed-letter set: every char from 'а' to 'я' (32 code points) plus its
			// upper-case form, 64 entries; any other character, such as a space, hyphen, digit or
			// Latin letter, makes a name fail.
			List<char> list = new List<char>();
			for (char alphabet = 'а'; alphabet <= 'я'; alphabet++) 
			{
				list.Add(alphabet);
				list.Add(alphabet.ToString().ToUpper()[0]);
			}
			// One flag serves both name checks; it is reset after the last-name error is recorded
			// so that a bad last name does not also fail the first name.
			bool LastNameFlag = false;

			// A null value is scanned as empty, so the loop finds nothing and the IsNullOrEmpty
			// test below is what rejects a missing name. Example: "Иванов" passes, while "Ivanov"
			// sets the flag at 'I'.
			foreach  (char ch in (((StringField)LastName).Value ?? "").ToCharArray()) 
			{
				if (!list.Contains(ch))
				{
					LastNameFlag = true;
					break;
				}
			}
			if (LastNameFlag || string.IsNullOrEmpty(((StringField)LastName).Value))
			{
				res[this, siaLastName] = "Неверно указана фамилия пациента";
				LastNameFlag = false;
			}

			// Same scan for the first name, relying on the flag being false at this point.
			foreach  (char ch in (((StringField)FirstName).Value ?? "").ToCharArray()) 
			{
				if (!list.Contains(ch))
				{
					LastNameFlag = true;
					break;
				}
			}
			if (LastNameFlag || string.IsNullOrEmpty(((StringField)FirstName).Value))
			{
				res[this, siaFirstName] = "Неверно указано имя пациента";
				LastNameFlag = false;
			}
			// int.MinValue is the value this check treats as a work time never entered; zero and
			// other negative values pass.
			if (((IntField)WorkTime).Value == int.MinValue)
				res[this, siaWorkTime] = "Неверно указан стаж работы";
			// Only null or empty fails; a string of spaces is accepted.
			if (((StringField)Profession).Value == "" || ((StringField)Profession).Value == null)
				res[this, siaProfession] = "Неверно указана профессия";
			// -1 counts as no sex chosen; any other stored value passes, including values outside
			// _Sex.
			if (((ChoiceField)Sex).Value == -1)
				res[this, sichSex] = "Неверно указан пол";
			return res;
		}

		#endregion
		#region ObjectParent

		/// <summary>
		/// Handles only the COLOR_TYPE style, returning RED when no Patient is linked; other style
		/// types, or a record with a linked patient, fall through to the base class.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			if (styleType == "COLOR_TYPE" && Patient == null)
				return "RED";

			return base.GetStyle(styleType, context);
		}

		#endregion
	}
}
