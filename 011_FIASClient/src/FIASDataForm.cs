/*
 * Derives from VCLibDataForm without adding members; its constructor is empty.
 */
using VCLib.Client;
using VCLib.Common;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using VCLib.Entities;

namespace FIAS.Client
{
	public class FIASDataForm : VCLibDataForm
	{
		public FIASDataForm()
		{

		}
	}
}
