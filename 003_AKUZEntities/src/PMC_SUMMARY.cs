/*
 * Defines AKUZ.PMC_SUMMARY, a subclass of SUMMARY that adds a Profile string and a reference to a
 * PMC. It inherits whatever SUMMARY provides and reaches its own two values through base.Fields by
 * key. GetInstance builds or loads it under its own entity name.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities 
{
	/// <summary>
	/// No fields are declared beyond base.Fields, so deserialization is delegated to SUMMARY.
	/// </summary>
	[Serializable()]
	public class PMC_SUMMARY: SUMMARY
	{
		#region Import
		#endregion

		#region Constants
		/// <summary>
		/// Only the two values added on top of SUMMARY are keyed here.
		/// </summary>
		public const string aProfile = "Profile";
		public const string pPmc = "Pmc";

		public const string ObjectDescription = "Блок общей информации о документе порядка ОМП";
		/// <summary>
		/// The new modifier hides an inherited _Entity. Inside this class and through
		/// PMC_SUMMARY._Entity the name is this one, while code reading SUMMARY._Entity still gets
		/// the base value. GetInstance below uses this name.
		/// </summary>
		public new const string _Entity = "AKUZ.PMC_SUMMARY";
		#endregion

		#region Constructors (6)
		//______________________________________________________________________________________________________
		public PMC_SUMMARY() : base("AKUZ.PMC_SUMMARY") {}
		//______________________________________________________________________________________________________
		protected PMC_SUMMARY(string DataName) : base(DataName) {}
		//______________________________________________________________________________________________________
		protected PMC_SUMMARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		//______________________________________________________________________________________________________
		protected PMC_SUMMARY(SerializationInfo info, StreamingContext context) : base(info, context) {}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns PMC_SUMMARY rather than SUMMARY, so base code that builds objects yields
			// this subtype and GetInstance's casts hold.
			return new PMC_SUMMARY(od, apartment, pkValue);
		}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName when making a fresh object.
			return new PMC_SUMMARY(DataName);
		}
		#endregion // Constructors

		#region Properties (2)
		//______________________________________________________________________________________________________
		public StringField Profile
		{
			// Profile is free text, and this class checks no list of allowed values.
			get { return (StringField)base.Fields[aProfile]; }
		}
		//______________________________________________________________________________________________________
		public PMC Pmc
		{
			// A null Value returns null, and another type throws InvalidCastException. The setter
			// writes into the field with no check.
			get { return (PMC)(base.Fields[pPmc]).Value; }
			set { base.Fields[pPmc].Value = value; }
		}
		#endregion // Properties

		#region Instances (2)
		//______________________________________________________________________________________________________
		/// <summary>
		/// Получить неопределенный экземпляр сущности PMC_SUMMARY (В случае, если isNew == false, приводит к запросу в БД !)
		/// Для этого в приложении должна быть доступна сущность
		///				PMC_SUMMARY
		/// </summary>
		/// <param name="isNew">Создавать новый (только в памяти, без вызова в БД) или прочитать существующий (запрос в БД)</param>
		public static PMC_SUMMARY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory is used; otherwise the apartment's.
			// The result is cast to PMC_SUMMARY, so a factory producing another type throws here.
			if (apartment == null)
				return (PMC_SUMMARY)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PMC_SUMMARY)apartment.GetInstance(_Entity, isNew);
		}
		//______________________________________________________________________________________________________
		public static PMC_SUMMARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup through the same two routes.
			if (apartment == null)
				return (PMC_SUMMARY)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PMC_SUMMARY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // Instances	

		#region StepInterpretersAndConstants (2)
		/// <summary>
		/// Expression-step names for the two added fields, mirroring the constants above.
		/// </summary>
		public static readonly StepString siaProfile = new StepString("Profile");
		public static readonly StepString sipPmc = new StepString("Pmc");
		#endregion // StepInterpretersAndConstants
	} // class end
} // namespace end
