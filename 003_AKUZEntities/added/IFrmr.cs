using PriteTra.Common.Fields;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// An entity of the data exchanged with the federal register of medical workers (ФРМР): the FRMR holder
	/// saves, deletes and sends such objects without knowing their classes.
	/// </summary>
	public interface IFrmr
	{
		string DataName { get; }

		void Delete();

		bool IsModified();

		/// <summary>
		/// The exchange state of the record (0 new, 1 changed, 2 in sync with the register, 3 to delete).
		/// </summary>
		ChoiceField ObjectStatus { get; }

		/// <summary>
		/// The SNILS of the medical worker the record belongs to.
		/// </summary>
		StringField snils { get; }

		/// <summary>
		/// When the record was last changed.
		/// </summary>
		DateTimeField modifyDate { get; }

		/// <summary>
		/// The register's identifier of the record (returned when it is created there).
		/// </summary>
		string EntityId { get; set; }

		/// <summary>
		/// The register's path of the record kind ("/person", "/person/nomination" ...).
		/// </summary>
		string Path { get; }

		/// <summary>
		/// The OID of the medical organization the record is sent for.
		/// </summary>
		string mo { get; }

		/// <summary>
		/// Fills the record from the register's data.
		/// </summary>
		void FillFromDataObject(DataObject obj);
	}
}
