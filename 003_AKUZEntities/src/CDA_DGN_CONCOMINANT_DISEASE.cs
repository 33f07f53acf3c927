/*
** For AKUZ
** Schema entity: CDA_DGN_CONCOMINANT_DISEASE (Сведения о сопутствующем заболевании).
*/

namespace AKUZ.Entities
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;

	/// <summary>
	/// Сведения о сопутствующем заболевании
	/// </summary>
	[SerializableAttribute()]
	public class CDA_DGN_CONCOMINANT_DISEASE : AKUZDataObject
	{
		#region Constanta
		/// <summary>
		/// The a-prefixed constants are the keys under which Fields stores each scalar column. The
		/// getters and the sia StepString fields below repeat these exact strings, so a rename must
		/// change all three places together.
		/// </summary>
		public const string aCdaDgnConcominantDiseaseID = "CdaDgnConcominantDiseaseID"; 
		public const string aConcominantDisease = "ConcominantDisease"; 
		public const string aMkbCode = "MkbCode"; 
		public const string aMkbDescription = "MkbDescription"; 
		
		/// <summary>
		/// A p-prefixed key holds an object reference, the diagnosis section, rather than a scalar
		/// value.
		/// </summary>
		public const string pCdaSectionDgnDiagnosis = "CdaSectionDgnDiagnosis"; 

		public const string ObjectDescription = "Сведения о сопутствующем заболевании";
		public const string _Entity = "AKUZ.CDA_DGN_CONCOMINANT_DISEASE";
		#endregion
		
		#region Constructors
		/// <summary>
		/// Subclasses must not chain to this constructor, because it always fixes the entity name
		/// to this class's _Entity.
		/// </summary>
		public CDA_DGN_CONCOMINANT_DISEASE() : base(_Entity){}
		protected CDA_DGN_CONCOMINANT_DISEASE(string DataName) : base(DataName){}

		protected CDA_DGN_CONCOMINANT_DISEASE(PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Deserialization rebuilds the object through this constructor. Constructors are not
		/// inherited, so every derived entity declares its own.
		/// </summary>
		protected CDA_DGN_CONCOMINANT_DISEASE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
		
		#endregion

		/// <summary>
		///  Виртуальное создание экземпляра объекта "CDA_DGN_CONCOMINANT_DISEASE" (AKUZ.CDA_DGN_CONCOMINANT_DISEASE).
		/// </summary>
		/// <param name="od"> Описатель данных </param>
		/// <param name="apartment"> Квартира (место хранения) объекта </param>
		/// <param name="pkValue"> Значение первичного ключа </param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_CONCOMINANT_DISEASE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes the current DataName, so the new instance keeps the entity name this one was
			// created with rather than _Entity.
			return new CDA_DGN_CONCOMINANT_DISEASE(DataName);
		}

		/// <summary>
		/// Scalar properties return the field object, not its value, and have no setter. Values are
		/// read and written through the returned field.
		/// </summary>
		public GuidField CdaDgnConcominantDiseaseID
		{
			get
			{
				return (GuidField) this.Fields[aCdaDgnConcominantDiseaseID];
			}
		}

		public StringField ConcominantDisease
		{
			get
			{
				return (StringField) this.Fields[aConcominantDisease];
			}
		}

		public StringField MkbCode
		{
			get
			{
				return (StringField) this.Fields[aMkbCode];
			}
		}

		public StringField MkbDescription
		{
			get
			{
				return (StringField) this.Fields[aMkbDescription];
			}
		}

		public CDA_SECTION_DGN_DIAGNOSIS CdaSectionDgnDiagnosis
		{
			get
			{
				// A null Value casts to null without throwing. A value of any other type stored
				// under this key throws InvalidCastException.
				return (CDA_SECTION_DGN_DIAGNOSIS) this.Fields[pCdaSectionDgnDiagnosis].Value;
			}
			set
			{
				this.Fields[pCdaSectionDgnDiagnosis].Value = value;
			}
		}

		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_CONCOMINANT_DISEASE" (Сведения о сопутствующем заболевании)
		/// </summary>
		/// <param name="isNew">Создавать новый (если не найден) или вернуть null.</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_CONCOMINANT_DISEASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance() with no arguments binds to this overload. GetInstance(null) binds to
			// the primary-key overload with a null key, because bool cannot be null.
			if (apartment == null)
				return (CDA_DGN_CONCOMINANT_DISEASE) GetInstance(_Entity, isNew);

			// A null result, possible when isNew is false, passes through the cast. An object of
			// another entity type would throw.
			return (CDA_DGN_CONCOMINANT_DISEASE) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_CONCOMINANT_DISEASE" (Сведения о сопутствующем заболевании) по 
		/// первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_CONCOMINANT_DISEASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_CONCOMINANT_DISEASE) GetInstance(_Entity, primaryKey);
		
			return (CDA_DGN_CONCOMINANT_DISEASE) apartment.GetInstance(_Entity,primaryKey);
		}


		/// <summary>
		/// These StepString values name the same fields as the constants above, for use in
		/// expressions. Their text must stay identical to the keys.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaDgnConcominantDiseaseID = new PriteTra.Expression.StepString("CdaDgnConcominantDiseaseID");
		public static readonly PriteTra.Expression.StepString siaConcominantDisease = new PriteTra.Expression.StepString("ConcominantDisease");
		public static readonly PriteTra.Expression.StepString siaMkbCode = new PriteTra.Expression.StepString("MkbCode");
		public static readonly PriteTra.Expression.StepString siaMkbDescription = new PriteTra.Expression.StepString("MkbDescription");
		public static readonly PriteTra.Expression.StepString sipCdaSectionDgnDiagnosis = new PriteTra.Expression.StepString("CdaSectionDgnDiagnosis");
	}
}
