using System.Xml;

namespace FIAS.Server
{
	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _ADDR_OBJ_DIVISION.</summary>
	internal sealed class ADDR_OBJ_DIVISION_DataReader : XmlDataReader
	{
		public ADDR_OBJ_DIVISION_DataReader(XmlReader reader)
			: base(reader, "ID", "PARENTID", "CHILDID")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _ADDR_OBJ_PARAMS.</summary>
	internal sealed class ADDR_OBJ_PARAMS_DataReader : XmlDataReader
	{
		public ADDR_OBJ_PARAMS_DataReader(XmlReader reader)
			: base(reader, "ID", "OBJECTID", "TYPEID", "VALUE", "UPDATEDATE", "STARTDATE", "ENDDATE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _ADDR_OBJ_TYPES.</summary>
	internal sealed class ADDR_OBJ_TYPES_DataReader : XmlDataReader
	{
		public ADDR_OBJ_TYPES_DataReader(XmlReader reader)
			: base(reader, "ID", "LEVEL", "NAME", "SHORTNAME", "DESC", "UPDATEDATE", "STARTDATE", "ENDDATE", "ISACTIVE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _ADDR_OBJ.</summary>
	internal sealed class ADDR_OBJ_DataReader : XmlDataReader
	{
		public ADDR_OBJ_DataReader(XmlReader reader)
			: base(reader, "ID", "OBJECTID", "OBJECTGUID", "NAME", "TYPENAME", "LEVEL", "OPERTYPEID", "UPDATEDATE", "STARTDATE", "ENDDATE", "ISACTUAL", "ISACTIVE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _ADM_HIERARCHY.</summary>
	internal sealed class ADM_HIERARCHY_DataReader : XmlDataReader
	{
		public ADM_HIERARCHY_DataReader(XmlReader reader)
			: base(reader, "ID", "OBJECTID", "PARENTOBJID", "REGIONCODE", "AREACODE", "CITYCODE", "PLACECODE", "PLANCODE", "STREETCODE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _ADDHOUSE_TYPES.</summary>
	internal sealed class ADDHOUSE_TYPES_DataReader : XmlDataReader
	{
		public ADDHOUSE_TYPES_DataReader(XmlReader reader)
			: base(reader, "ID", "NAME", "SHORTNAME", "DESC", "ISACTIVE", "UPDATEDATE", "STARTDATE", "ENDDATE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _HOUSE_TYPES.</summary>
	internal sealed class HOUSE_TYPES_DataReader : XmlDataReader
	{
		public HOUSE_TYPES_DataReader(XmlReader reader)
			: base(reader, "ID", "NAME", "SHORTNAME", "DESC", "ISACTIVE", "UPDATEDATE", "STARTDATE", "ENDDATE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _HOUSES.</summary>
	internal sealed class HOUSES_DataReader : XmlDataReader
	{
		public HOUSES_DataReader(XmlReader reader)
			: base(reader, "ID", "OBJECTID", "OBJECTGUID", "HOUSENUM", "ADDNUM1", "ADDNUM2", "HOUSETYPE", "ADDTYPE1", "ADDTYPE2", "OPERTYPEID", "UPDATEDATE", "STARTDATE", "ENDDATE", "ISACTUAL", "ISACTIVE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _MUN_HIERARCHY.</summary>
	internal sealed class MUN_HIERARCHY_DataReader : XmlDataReader
	{
		public MUN_HIERARCHY_DataReader(XmlReader reader)
			: base(reader, "ID", "OBJECTID", "PARENTOBJID", "OKTMO", "UPDATEDATE", "STARTDATE", "ENDDATE", "ISACTIVE", "PATH")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _OBJECT_LEVELS.</summary>
	internal sealed class OBJECT_LEVELS_DataReader : XmlDataReader
	{
		public OBJECT_LEVELS_DataReader(XmlReader reader)
			: base(reader, "LEVEL", "NAME", "SHORTNAME", "STARTDATE", "ENDDATE", "UPDATEDATE", "ISACTIVE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _OPERATION_TYPES.</summary>
	internal sealed class OPERATION_TYPES_DataReader : XmlDataReader
	{
		public OPERATION_TYPES_DataReader(XmlReader reader)
			: base(reader, "ID", "NAME", "SHORTNAME", "DESC", "UPDATEDATE", "STARTDATE", "ENDDATE", "ISACTIVE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of _PARAM_TYPES.</summary>
	internal sealed class PARAM_TYPES_DataReader : XmlDataReader
	{
		public PARAM_TYPES_DataReader(XmlReader reader)
			: base(reader, "ID", "NAME", "CODE", "DESC", "UPDATEDATE", "STARTDATE", "ENDDATE", "ISACTIVE")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of SqlBulkCopyAddNormDoc.</summary>
	internal sealed class NormDocDataReader : XmlDataReader
	{
		public NormDocDataReader(XmlReader reader)
			: base(reader, "NormDocID", "DocName", "DocDate", "DocNum", "DocType")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of SqlBulkCopyAddStead.</summary>
	internal sealed class SteadDataReader : XmlDataReader
	{
		public SteadDataReader(XmlReader reader)
			: base(reader, "STEADGUID", "NUMBER", "REGIONCODE", "POSTALCODE", "IFNSFL", "TERRIFNSFL", "TERRIFNSUL", "OKATO", "UPDATEDATE", "PARENTGUID", "STEADID", "PREVID", "OPERSTATUS", "STARTDATE", "ENDDATE", "NEXTID", "OKTMO", "LIVESTATUS", "CADNUM", "DIVTYPE", "NORMDOC", "IFNSUL")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of SqlBulkCopyAddHouse.</summary>
	internal sealed class HouseDataReader : XmlDataReader
	{
		public HouseDataReader(XmlReader reader)
			: base(reader, "HouseID", "HouseGUID", "AOGUID", "HouseNum", "BUILDNUM", "StrucNum", "StrStatus", "ESTSTATUS", "StatStatus", "IFNSFL", "IFNSUL", "TERRIFNSFL", "TERRIFNSUL", "OKATO", "OKTMO", "PostalCode", "StartDate", "UpdateDate", "Counter", "NormDOC", "CadNum", "DIVTYPE", "EndDate")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of SqlBulkCopyAddRoom.</summary>
	internal sealed class RoomDataReader : XmlDataReader
	{
		public RoomDataReader(XmlReader reader)
			: base(reader, "RoomID", "RoomGUID", "HouseGUID", "REGIONCODE", "FLATNUMBER", "FLATTYPE", "ROOMNUMBER", "ROOMTYPE", "CadNum", "POSTALCODE", "UPDATEDATE", "PREVID", "NEXTID", "StartDate", "EndDate", "LiveStatus", "Normdoc")
		{
		}
	}

	/// <summary>Rows of a FIAS/GAR XML file, columns in the order of the column mappings of SqlBulkCopyAddAddrObj.</summary>
	internal sealed class AddrObjDataReader : XmlDataReader
	{
		public AddrObjDataReader(XmlReader reader)
			: base(reader, "AOID", "AOGUID", "PARENTGUID", "PREVID", "NEXTID", "FORMALNAME", "OFFNAME", "SHORTNAME", "AOLEVEL", "REGIONCODE", "AREACODE", "AUTOCODE", "CITYCODE", "CTARCODE", "PLACECODE", "PLANCODE", "STREETCODE", "EXTRCODE", "SEXTCODE", "PLAINCODE", "CODE", "CURRSTATUS", "ACTSTATUS", "LIVESTATUS", "CENTSTATUS", "OPERSTATUS", "IFNSFL", "TERRIFNSFL", "IFNSUL", "TERRIFNSUL", "OKATO", "OKTMO", "POSTALCODE", "STARTDATE", "ENDDATE", "UPDATEDATE", "NORMDOC")
		{
		}
	}
}
