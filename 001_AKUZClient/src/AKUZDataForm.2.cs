/*
 * Defines AKUZDataForm as a subclass of DataForm with an empty body, so all of its behaviour comes
 * from DataForm; EmergencyCallForm below derives from it.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Service;
using PriteTra.UI;
using PriteTra.Utils;
using PriteTra.WinForms.Controls;
using GraphicObjects;
using VCLib.Common.AttributeValueProviders;
using VCLib.Common.Messages.Notification;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.Lookups;
using VMP.Entities;

namespace AKUZ.Client
{
	public class AKUZDataForm : DataForm
	{
	}
}
