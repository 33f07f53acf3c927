/*
 * Maps one stored record, registered under the entity name AKUZ.RECIPE_TEMPLATE, onto typed
 * accessors over the Fields collection it inherits from AKUZDataObject. Each string constant is
 * the key of one entry in Fields. The matching property looks that key up and casts the entry to
 * GuidField, StringField, BoolField or IntField, while Recipe reads and writes the Value of an
 * entry holding a RECIPE. The static GetInstance overloads get instances either from the static
 * base factory or from a supplied Apartment, and the KernelGetObject overrides let the base create
 * objects of this concrete class. The StepString fields wrap the same keys for use with the
 * PriteTra.Expression types.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Marked serializable so instances can go through .NET serialization; the protected
    /// constructor taking SerializationInfo and StreamingContext below is the path by which such
    /// data becomes a RECIPE_TEMPLATE again.
    /// </summary>
    [Serializable]
    public class RECIPE_TEMPLATE : AKUZDataObject
    {
       	#region Констаты для всех полей
				/// <summary>
				/// Each constant in this region is a lookup key into Fields and is used in three
				/// places: the matching property getter, a StepString in the expression region, and
				/// any caller that indexes Fields by name. The value must match the stored field
				/// name exactly, so changing a constant's string without renaming the underlying
				/// entry stops all three from reaching the same entry at once.
				/// </summary>
				public const string aRecipeTemplateID = "RecipeTemplateID";
			/// <summary>
			/// The LpuCode series is numbered without zero padding, LpuCode1 to LpuCode5, unlike
			/// OGRN01 below; keys are compared as exact strings, so LpuCode01 would not match.
			/// </summary>
			public const string aLpuCode1 = "LpuCode1";
			public const string aLpuCode2 = "LpuCode2";
			public const string aLpuCode3 = "LpuCode3";
			public const string aLpuCode4 = "LpuCode4";
			public const string aLpuCode5 = "LpuCode5";
			/// <summary>
			/// The OGRN series uses two-digit numbering from OGRN01 to OGRN15; a key built as
			/// "OGRN" + 1 gives OGRN1, not OGRN01, so code that builds these names in a loop has to
			/// pad the number to two digits.
			/// </summary>
			public const string aOGRN01 = "OGRN01";
			public const string aOGRN02 = "OGRN02";
			public const string aOGRN03 = "OGRN03";
			public const string aOGRN04 = "OGRN04";
			public const string aOGRN05 = "OGRN05";
			public const string aOGRN06 = "OGRN06";
			public const string aOGRN07 = "OGRN07";
			public const string aOGRN08 = "OGRN08";
			public const string aOGRN09 = "OGRN09";
			public const string aOGRN10 = "OGRN10";
			public const string aOGRN11 = "OGRN11";
			public const string aOGRN12 = "OGRN12";
			public const string aOGRN13 = "OGRN13";
			public const string aOGRN14 = "OGRN14";
			public const string aOGRN15 = "OGRN15";
			/// <summary>
			/// Constant names add the prefix a to the key, so the key bCode1 gets the constant
			/// abCode1; the key itself keeps its lowercase b.
			/// </summary>
			public const string abCode1 = "bCode1";
			public const string abCode2 = "bCode2";
			public const string abCode3 = "bCode3";
			/// <summary>
			/// The MKB series is split: MKB1 to MKB5 here and MKB6 to MKB8 further down, after
			/// DocCode7. Declaration order has no effect on string keys, so code asking for MKB1
			/// through MKB8 by name still reaches all eight.
			/// </summary>
			public const string aMKB1 = "MKB1";
			public const string aMKB2 = "MKB2";
			public const string aMKB3 = "MKB3";
			public const string aMKB4 = "MKB4";
			public const string aMKB5 = "MKB5";
			/// <summary>
			/// finance, percent, finance1 and finance2 are all exposed as StringField, so a
			/// numeric-looking value such as a percentage comes back as text and any arithmetic
			/// needs parsing by the caller.
			/// </summary>
			public const string afinance = "finance";
			public const string apercent = "percent";
			/// <summary>
			/// The RecipeDate and BirthDate series are read as StringField, not a date type, so
			/// each part is held as text; nothing in this class combines or checks them.
			/// </summary>
			public const string aRecipeDate1 = "RecipeDate1";
			public const string aRecipeDate2 = "RecipeDate2";
			public const string aRecipeDate3 = "RecipeDate3";
			public const string aRecipeDate4 = "RecipeDate4";
			public const string aRecipeDate5 = "RecipeDate5";
			public const string aRecipeDate6 = "RecipeDate6";
			public const string aRecipeDate7 = "RecipeDate7";
			public const string aRecipeDate8 = "RecipeDate8";
			public const string aBirthDate1 = "BirthDate1";
			public const string aBirthDate2 = "BirthDate2";
			public const string aBirthDate3 = "BirthDate3";
			public const string aBirthDate4 = "BirthDate4";
			public const string aBirthDate5 = "BirthDate5";
			public const string aBirthDate6 = "BirthDate6";
			public const string aBirthDate7 = "BirthDate7";
			public const string aBirthDate8 = "BirthDate8";
			/// <summary>
			/// Snils01 to Snils11 use the same two-digit numbering as the OGRN and OMS series.
			/// </summary>
			public const string aSnils01 = "Snils01";
			public const string aSnils02 = "Snils02";
			public const string aSnils03 = "Snils03";
			public const string aSnils04 = "Snils04";
			public const string aSnils05 = "Snils05";
			public const string aSnils06 = "Snils06";
			public const string aSnils07 = "Snils07";
			public const string aSnils08 = "Snils08";
			public const string aSnils09 = "Snils09";
			public const string aSnils10 = "Snils10";
			public const string aSnils11 = "Snils11";
			/// <summary>
			/// OMS01 to OMS24 is the longest numbered series in the class, also padded to two
			/// digits.
			/// </summary>
			public const string aOMS01 = "OMS01";
			public const string aOMS02 = "OMS02";
			public const string aOMS03 = "OMS03";
			public const string aOMS04 = "OMS04";
			public const string aOMS05 = "OMS05";
			public const string aOMS06 = "OMS06";
			public const string aOMS07 = "OMS07";
			public const string aOMS08 = "OMS08";
			public const string aOMS09 = "OMS09";
			public const string aOMS10 = "OMS10";
			public const string aOMS11 = "OMS11";
			public const string aOMS12 = "OMS12";
			public const string aOMS13 = "OMS13";
			public const string aOMS14 = "OMS14";
			public const string aOMS15 = "OMS15";
			public const string aOMS16 = "OMS16";
			public const string aOMS17 = "OMS17";
			public const string aOMS18 = "OMS18";
			public const string aOMS19 = "OMS19";
			public const string aOMS20 = "OMS20";
			public const string aOMS21 = "OMS21";
			public const string aOMS22 = "OMS22";
			public const string aOMS23 = "OMS23";
			public const string aOMS24 = "OMS24";
			/// <summary>
			/// DocCode1 to DocCode6 are declared here and DocCode7 after finance2, so the series is
			/// unbroken by key but not by position in the class.
			/// </summary>
			public const string aDocCode1 = "DocCode1";
			public const string aDocCode2 = "DocCode2";
			public const string aDocCode3 = "DocCode3";
			public const string aDocCode4 = "DocCode4";
			public const string aDocCode5 = "DocCode5";
			public const string aDocCode6 = "DocCode6";
			/// <summary>
			/// RP, LF, DOSE, CNT, DTD and PERIOD are single, unnumbered keys; each key string
			/// equals its constant name without the a prefix, including case.
			/// </summary>
			public const string aRP = "RP";
			public const string aLF = "LF";
			public const string aDOSE = "DOSE";
			public const string aCNT = "CNT";
			public const string aDTD = "DTD";
			public const string aPERIOD = "PERIOD";
			public const string afinance1 = "finance1";
			public const string afinance2 = "finance2";
			public const string aDocCode7 = "DocCode7";
			public const string aMKB6 = "MKB6";
			public const string aMKB7 = "MKB7";
			public const string aMKB8 = "MKB8";
			public const string aKEK = "KEK";
			/// <summary>
			/// Signature is the only key read as a BoolField and Status the only one read as an
			/// IntField; every other a-prefixed key except RecipeTemplateID is read as a
			/// StringField.
			/// </summary>
			public const string aSignature = "Signature";
			public const string aStatus = "Status";
				/// <summary>
				/// The p prefix marks the one key whose property goes through the entry's Value and
				/// returns a RECIPE object instead of the field itself; both prefixes index the
				/// same Fields collection.
				/// </summary>
				public const string pRecipe = "Recipe";
		#endregion
		#region Структура объекта
		/// <summary>
		/// Descriptive text only; nothing in this class reads it.
		/// </summary>
		public const string ObjectDescription = "Для бланка рецепта";
		/// <summary>
		/// The only source of the entity name in this class: the public constructor passes it to
		/// the base and both GetInstance overloads pass it to the factory they call, so changing it
		/// moves all three together.
		/// </summary>
		public const string _Entity = "AKUZ.RECIPE_TEMPLATE";
		#endregion
		/// <summary>
		/// Builds an instance bound to _Entity directly; GetInstance is the other route and adds
		/// the choice between the static factory and an Apartment.
		/// </summary>
		public RECIPE_TEMPLATE() : base(_Entity)
		{
				
		}
		/// <summary>
		/// Lets a subclass, or KernelGetObject() below, pass a data name other than _Entity, so a
		/// derived type can reuse these accessors under its own registered name.
		/// </summary>
		protected RECIPE_TEMPLATE(string DataName) : base(DataName)
		{
			
		}
		/// <summary>
		/// Used by the three-argument KernelGetObject to build an instance from an object
		/// description, an apartment and a primary key value, all handed unchanged to the base.
		/// </summary>
		protected RECIPE_TEMPLATE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{

		}
		/// <summary>
		/// Forwards the stored SerializationInfo to the base, which restores the state; the body is
		/// empty because this class declares no instance fields of its own, only constants and
		/// static fields.
		/// </summary>
		protected RECIPE_TEMPLATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Override of the base's creation hook: returning a RECIPE_TEMPLATE rather than a base
		/// type is what gives objects created through this hook the concrete type, so accessors
		/// such as LpuCode1 are available on them.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
		    return new RECIPE_TEMPLATE(od, apartment, pkValue);
		}
		/// <summary>
		/// Parameterless form of the hook; it passes the current instance's DataName, so the new
		/// object carries the same data name as the one it is created from, including a name a
		/// subclass set through the protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new RECIPE_TEMPLATE(DataName);
		}
			/// <summary>
			/// The primary identifier key and the only GuidField accessor. Like every accessor
			/// here, the getter caches nothing: each call indexes Fields again and casts, and an
			/// entry of another field type makes the cast throw InvalidCastException.
			/// </summary>
			public GuidField RecipeTemplateID
			{
				get{ return (GuidField)Fields[RECIPE_TEMPLATE.aRecipeTemplateID]; }
			}
					/// <summary>
					/// The StringField accessors that follow all have this shape; they return the
					/// field object, not its text, so reading or assigning the value goes through
					/// the StringField members.
					/// </summary>
					public StringField LpuCode1
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aLpuCode1]; }
			}
					public StringField LpuCode2
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aLpuCode2]; }
			}
					public StringField LpuCode3
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aLpuCode3]; }
			}
					public StringField LpuCode4
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aLpuCode4]; }
			}
					public StringField LpuCode5
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aLpuCode5]; }
			}
					public StringField OGRN01
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN01]; }
			}
					public StringField OGRN02
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN02]; }
			}
					public StringField OGRN03
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN03]; }
			}
					public StringField OGRN04
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN04]; }
			}
					public StringField OGRN05
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN05]; }
			}
					public StringField OGRN06
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN06]; }
			}
					public StringField OGRN07
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN07]; }
			}
					public StringField OGRN08
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN08]; }
			}
					public StringField OGRN09
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN09]; }
			}
					public StringField OGRN10
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN10]; }
			}
					public StringField OGRN11
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN11]; }
			}
					public StringField OGRN12
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN12]; }
			}
					public StringField OGRN13
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN13]; }
			}
					public StringField OGRN14
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN14]; }
			}
					public StringField OGRN15
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOGRN15]; }
			}
					public StringField bCode1
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.abCode1]; }
			}
					public StringField bCode2
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.abCode2]; }
			}
					public StringField bCode3
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.abCode3]; }
			}
					public StringField MKB1
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aMKB1]; }
			}
					public StringField MKB2
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aMKB2]; }
			}
					public StringField MKB3
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aMKB3]; }
			}
					public StringField MKB4
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aMKB4]; }
			}
					public StringField MKB5
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aMKB5]; }
			}
					/// <summary>
					/// finance is separate from finance1 and finance2 further down; each has its
					/// own key and entry, and nothing here links them.
					/// </summary>
					public StringField finance
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.afinance]; }
			}
					public StringField percent
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.apercent]; }
			}
					/// <summary>
					/// Date-named accessors return StringField to match their constants; turning
					/// the text into a DateTime, with its format and culture choices, is left to
					/// the caller.
					/// </summary>
					public StringField RecipeDate1
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aRecipeDate1]; }
			}
					public StringField RecipeDate2
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aRecipeDate2]; }
			}
					public StringField RecipeDate3
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aRecipeDate3]; }
			}
					public StringField RecipeDate4
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aRecipeDate4]; }
			}
					public StringField RecipeDate5
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aRecipeDate5]; }
			}
					public StringField RecipeDate6
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aRecipeDate6]; }
			}
					public StringField RecipeDate7
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aRecipeDate7]; }
			}
					public StringField RecipeDate8
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aRecipeDate8]; }
			}
					public StringField BirthDate1
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aBirthDate1]; }
			}
					public StringField BirthDate2
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aBirthDate2]; }
			}
					public StringField BirthDate3
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aBirthDate3]; }
			}
					public StringField BirthDate4
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aBirthDate4]; }
			}
					public StringField BirthDate5
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aBirthDate5]; }
			}
					public StringField BirthDate6
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aBirthDate6]; }
			}
					public StringField BirthDate7
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aBirthDate7]; }
			}
					public StringField BirthDate8
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aBirthDate8]; }
			}
					public StringField Snils01
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils01]; }
			}
					public StringField Snils02
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils02]; }
			}
					public StringField Snils03
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils03]; }
			}
					public StringField Snils04
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils04]; }
			}
					public StringField Snils05
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils05]; }
			}
					public StringField Snils06
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils06]; }
			}
					public StringField Snils07
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils07]; }
			}
					public StringField Snils08
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils08]; }
			}
					public StringField Snils09
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils09]; }
			}
					public StringField Snils10
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils10]; }
			}
					public StringField Snils11
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aSnils11]; }
			}
					public StringField OMS01
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS01]; }
			}
					public StringField OMS02
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS02]; }
			}
					public StringField OMS03
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS03]; }
			}
					public StringField OMS04
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS04]; }
			}
					public StringField OMS05
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS05]; }
			}
					public StringField OMS06
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS06]; }
			}
					public StringField OMS07
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS07]; }
			}
					public StringField OMS08
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS08]; }
			}
					public StringField OMS09
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS09]; }
			}
					public StringField OMS10
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS10]; }
			}
					public StringField OMS11
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS11]; }
			}
					public StringField OMS12
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS12]; }
			}
					public StringField OMS13
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS13]; }
			}
					public StringField OMS14
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS14]; }
			}
					public StringField OMS15
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS15]; }
			}
					public StringField OMS16
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS16]; }
			}
					public StringField OMS17
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS17]; }
			}
					public StringField OMS18
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS18]; }
			}
					public StringField OMS19
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS19]; }
			}
					public StringField OMS20
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS20]; }
			}
					public StringField OMS21
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS21]; }
			}
					public StringField OMS22
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS22]; }
			}
					public StringField OMS23
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS23]; }
			}
					public StringField OMS24
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aOMS24]; }
			}
					public StringField DocCode1
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aDocCode1]; }
			}
					public StringField DocCode2
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aDocCode2]; }
			}
					public StringField DocCode3
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aDocCode3]; }
			}
					public StringField DocCode4
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aDocCode4]; }
			}
					public StringField DocCode5
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aDocCode5]; }
			}
					public StringField DocCode6
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aDocCode6]; }
			}
					public StringField RP
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aRP]; }
			}
					public StringField LF
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aLF]; }
			}
					public StringField DOSE
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aDOSE]; }
			}
					public StringField CNT
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aCNT]; }
			}
					public StringField DTD
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aDTD]; }
			}
					public StringField PERIOD
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aPERIOD]; }
			}
					public StringField finance1
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.afinance1]; }
			}
					public StringField finance2
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.afinance2]; }
			}
					public StringField DocCode7
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aDocCode7]; }
			}
					public StringField MKB6
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aMKB6]; }
			}
					public StringField MKB7
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aMKB7]; }
			}
					public StringField MKB8
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aMKB8]; }
			}
					public StringField KEK
			{
				get{ return (StringField)Fields[RECIPE_TEMPLATE.aKEK]; }
			}
					/// <summary>
					/// Signature and Status differ from their neighbours only in the type cast to;
					/// if the stored field type changes, the cast here has to change with it or the
					/// getter throws InvalidCastException.
					/// </summary>
					public BoolField Signature
			{
				get{ return (BoolField)Fields[RECIPE_TEMPLATE.aSignature]; }
			}
					public IntField Status
			{
				get{ return (IntField)Fields[RECIPE_TEMPLATE.aStatus]; }
			}
			/// <summary>
			/// Reference property: unlike the accessors above, it returns the entry's Value cast to
			/// RECIPE, not the field object.
			/// </summary>
			public RECIPE Recipe
		{
			// A null Value passes through the cast as null, so callers should check before
			// dereferencing; a Value of any other type throws InvalidCastException.
			get{ return (RECIPE)Fields[RECIPE_TEMPLATE.pRecipe].Value; }
			// The setter stores the given RECIPE directly into the entry's Value; this code passes
			// null on as is.
			set{ Fields[RECIPE_TEMPLATE.pRecipe].Value = value; }
		}
		/// <summary>
		/// Passes isNew unchanged to the factory it picks. Overload choice: GetInstance(true) binds
		/// here because bool matches exactly, while GetInstance(someGuid) goes to the primaryKey
		/// overload, since a Guid does not convert to bool.
		/// </summary>
		public static RECIPE_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
    		// Null is the default, so a bare GetInstance() call takes this branch and uses the
    		// static base factory.
    		if (apartment == null)
    		{
    		    // The result is cast directly, so a null result comes back as null, but an object
    		    // of another type registered under _Entity throws InvalidCastException.
    		    return (RECIPE_TEMPLATE)GetInstance(_Entity, isNew );
    		}
    		else
    		{
    		    // With an Apartment given, creation is handed to it, so the instance comes from
    		    // that apartment instead of the static factory.
    		    return (RECIPE_TEMPLATE)apartment.GetInstance(_Entity, isNew);
    		}
		}
		/// <summary>
		/// Looks up an instance by primary key, with the same null-apartment split as the overload
		/// above. The key is typed object, so a Guid for RecipeTemplateID is boxed into it; a bool
		/// key reaches this overload only with an explicit cast to object.
		/// </summary>
		public static RECIPE_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
			    // Same direct cast as the isNew overload: a result of the wrong type throws
			    // instead of yielding null.
			    return (RECIPE_TEMPLATE)GetInstance(_Entity, primaryKey);
			}
			else
			{
			    // Key lookup is handed to the supplied Apartment rather than the static factory.
			    return (RECIPE_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Выражение
		/// <summary>
		/// Each StepString wraps the same key string as its constant and is built once when the
		/// class's static fields are initialized; sia is put before the a-constant name, so
		/// siaLpuCode1 wraps "LpuCode1".
		/// </summary>
		public static readonly StepString siaRecipeTemplateID = new StepString(aRecipeTemplateID);
		public static readonly StepString siaLpuCode1 = new StepString(aLpuCode1);
		public static readonly StepString siaLpuCode2 = new StepString(aLpuCode2);
		public static readonly StepString siaLpuCode3 = new StepString(aLpuCode3);
		public static readonly StepString siaLpuCode4 = new StepString(aLpuCode4);
		public static readonly StepString siaLpuCode5 = new StepString(aLpuCode5);
		public static readonly StepString siaOGRN01 = new StepString(aOGRN01);
		public static readonly StepString siaOGRN02 = new StepString(aOGRN02);
		public static readonly StepString siaOGRN03 = new StepString(aOGRN03);
		public static readonly StepString siaOGRN04 = new StepString(aOGRN04);
		public static readonly StepString siaOGRN05 = new StepString(aOGRN05);
		public static readonly StepString siaOGRN06 = new StepString(aOGRN06);
		public static readonly StepString siaOGRN07 = new StepString(aOGRN07);
		public static readonly StepString siaOGRN08 = new StepString(aOGRN08);
		public static readonly StepString siaOGRN09 = new StepString(aOGRN09);
		public static readonly StepString siaOGRN10 = new StepString(aOGRN10);
		public static readonly StepString siaOGRN11 = new StepString(aOGRN11);
		public static readonly StepString siaOGRN12 = new StepString(aOGRN12);
		public static readonly StepString siaOGRN13 = new StepString(aOGRN13);
		public static readonly StepString siaOGRN14 = new StepString(aOGRN14);
		public static readonly StepString siaOGRN15 = new StepString(aOGRN15);
		public static readonly StepString siabCode1 = new StepString(abCode1);
		public static readonly StepString siabCode2 = new StepString(abCode2);
		public static readonly StepString siabCode3 = new StepString(abCode3);
		/// <summary>
		/// The MKB steps follow the key order of the constants, so siaMKB6 to siaMKB8 also appear
		/// further down, after siaDocCode7.
		/// </summary>
		public static readonly StepString siaMKB1 = new StepString(aMKB1);
		public static readonly StepString siaMKB2 = new StepString(aMKB2);
		public static readonly StepString siaMKB3 = new StepString(aMKB3);
		public static readonly StepString siaMKB4 = new StepString(aMKB4);
		public static readonly StepString siaMKB5 = new StepString(aMKB5);
		public static readonly StepString siafinance = new StepString(afinance);
		public static readonly StepString siapercent = new StepString(apercent);
		public static readonly StepString siaRecipeDate1 = new StepString(aRecipeDate1);
		public static readonly StepString siaRecipeDate2 = new StepString(aRecipeDate2);
		public static readonly StepString siaRecipeDate3 = new StepString(aRecipeDate3);
		public static readonly StepString siaRecipeDate4 = new StepString(aRecipeDate4);
		public static readonly StepString siaRecipeDate5 = new StepString(aRecipeDate5);
		public static readonly StepString siaRecipeDate6 = new StepString(aRecipeDate6);
		public static readonly StepString siaRecipeDate7 = new StepString(aRecipeDate7);
		public static readonly StepString siaRecipeDate8 = new StepString(aRecipeDate8);
		public static readonly StepString siaBirthDate1 = new StepString(aBirthDate1);
		public static readonly StepString siaBirthDate2 = new StepString(aBirthDate2);
		public static readonly StepString siaBirthDate3 = new StepString(aBirthDate3);
		public static readonly StepString siaBirthDate4 = new StepString(aBirthDate4);
		public static readonly StepString siaBirthDate5 = new StepString(aBirthDate5);
		public static readonly StepString siaBirthDate6 = new StepString(aBirthDate6);
		public static readonly StepString siaBirthDate7 = new StepString(aBirthDate7);
		public static readonly StepString siaBirthDate8 = new StepString(aBirthDate8);
		public static readonly StepString siaSnils01 = new StepString(aSnils01);
		public static readonly StepString siaSnils02 = new StepString(aSnils02);
		public static readonly StepString siaSnils03 = new StepString(aSnils03);
		public static readonly StepString siaSnils04 = new StepString(aSnils04);
		public static readonly StepString siaSnils05 = new StepString(aSnils05);
		public static readonly StepString siaSnils06 = new StepString(aSnils06);
		public static readonly StepString siaSnils07 = new StepString(aSnils07);
		public static readonly StepString siaSnils08 = new StepString(aSnils08);
		public static readonly StepString siaSnils09 = new StepString(aSnils09);
		public static readonly StepString siaSnils10 = new StepString(aSnils10);
		public static readonly StepString siaSnils11 = new StepString(aSnils11);
		public static readonly StepString siaOMS01 = new StepString(aOMS01);
		public static readonly StepString siaOMS02 = new StepString(aOMS02);
		public static readonly StepString siaOMS03 = new StepString(aOMS03);
		public static readonly StepString siaOMS04 = new StepString(aOMS04);
		public static readonly StepString siaOMS05 = new StepString(aOMS05);
		public static readonly StepString siaOMS06 = new StepString(aOMS06);
		public static readonly StepString siaOMS07 = new StepString(aOMS07);
		public static readonly StepString siaOMS08 = new StepString(aOMS08);
		public static readonly StepString siaOMS09 = new StepString(aOMS09);
		public static readonly StepString siaOMS10 = new StepString(aOMS10);
		public static readonly StepString siaOMS11 = new StepString(aOMS11);
		public static readonly StepString siaOMS12 = new StepString(aOMS12);
		public static readonly StepString siaOMS13 = new StepString(aOMS13);
		public static readonly StepString siaOMS14 = new StepString(aOMS14);
		public static readonly StepString siaOMS15 = new StepString(aOMS15);
		public static readonly StepString siaOMS16 = new StepString(aOMS16);
		public static readonly StepString siaOMS17 = new StepString(aOMS17);
		public static readonly StepString siaOMS18 = new StepString(aOMS18);
		public static readonly StepString siaOMS19 = new StepString(aOMS19);
		public static readonly StepString siaOMS20 = new StepString(aOMS20);
		public static readonly StepString siaOMS21 = new StepString(aOMS21);
		public static readonly StepString siaOMS22 = new StepString(aOMS22);
		public static readonly StepString siaOMS23 = new StepString(aOMS23);
		public static readonly StepString siaOMS24 = new StepString(aOMS24);
		public static readonly StepString siaDocCode1 = new StepString(aDocCode1);
		public static readonly StepString siaDocCode2 = new StepString(aDocCode2);
		public static readonly StepString siaDocCode3 = new StepString(aDocCode3);
		public static readonly StepString siaDocCode4 = new StepString(aDocCode4);
		public static readonly StepString siaDocCode5 = new StepString(aDocCode5);
		public static readonly StepString siaDocCode6 = new StepString(aDocCode6);
		public static readonly StepString siaRP = new StepString(aRP);
		public static readonly StepString siaLF = new StepString(aLF);
		public static readonly StepString siaDOSE = new StepString(aDOSE);
		public static readonly StepString siaCNT = new StepString(aCNT);
		public static readonly StepString siaDTD = new StepString(aDTD);
		public static readonly StepString siaPERIOD = new StepString(aPERIOD);
		public static readonly StepString siafinance1 = new StepString(afinance1);
		public static readonly StepString siafinance2 = new StepString(afinance2);
		public static readonly StepString siaDocCode7 = new StepString(aDocCode7);
		public static readonly StepString siaMKB6 = new StepString(aMKB6);
		public static readonly StepString siaMKB7 = new StepString(aMKB7);
		public static readonly StepString siaMKB8 = new StepString(aMKB8);
		public static readonly StepString siaKEK = new StepString(aKEK);
		/// <summary>
		/// siaSignature and siaStatus are plain StepString like the rest even though their fields
		/// are BoolField and IntField; the wrapper takes only the key name, not a field type.
		/// </summary>
		public static readonly StepString siaSignature = new StepString(aSignature);
		public static readonly StepString siaStatus = new StepString(aStatus);
		/// <summary>
		/// sipRecipe wraps the reference key Recipe and is the only step built from a p-constant,
		/// hence sip instead of sia.
		/// </summary>
		public static readonly StepString sipRecipe = new StepString(pRecipe);
        #endregion
    }
}
