/*
 * Shows a building address record. The Frmobuildingaddress property gives the form's bound data
 * object, cast to FRMO_buildingAddress, to the rest of the class.
 */
namespace AKUZ.Client
{
	using System.Windows.Forms;
	using VCLib.Expressions;
	using VCLib.SDProcessing;
	using PriteTra.Expression;
	using PriteTra.UI;
	using PriteTra.UI.Common;
    using PriteTra.UI.Events;

	using AKUZ.Entities;

	/// <summary>
	/// Здания
	/// </summary>
	public partial class FrmobuildingaddressForm : AKUZDataForm
	{
	    #region Properties

        private FRMO_buildingAddress Frmobuildingaddress
        {
            // The cast throws if the bound object has a different type.
            get { return (FRMO_buildingAddress)DataObjectAtPath; }
        }
        #endregion
	}
}
