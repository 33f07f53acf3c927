using System.Windows.Forms;
using VirtualClinic;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Class;
using PriteTra.Data.Common;
using PriteTra.Data.SQLClient;
using PriteTra.Data.SQLCommands;
using PriteTra.Common;
using PriteTra.Reporting;
using PriteTra.Expression;
using PriteTra.Report;
using PriteTra.Extension;
using VirtualClinic.Client;
using VirtualClinic.Client.Attributes;
using AKUZ.Entities;


namespace AKUZ.Client
{
/// <summary>
/// Форма редактирования CdaSectionConsentAdditionalexam.
/// </summary>
/// <remarks>
/// Код формы: CDA_SECTION_CONSENT_ADDITIONALEXAM
/// Основной класс: CDA_SECTION_CONSENT_ADDITIONALEXAM
/// </remarks>
public partial class CdaSectionConsentAdditionalexamForm : AKUZDataForm
{
	/// <summary>
	/// Получение ссылки на основной класс.
	/// </summary>
	private AKUZ.Entities.CDA_SECTION_CONSENT_ADDITIONALEXAM CdaSectionConsentAdditionalexam
	{
		// The cast throws InvalidCastException if the form is bound to anything other than
		// CDA_SECTION_CONSENT_ADDITIONALEXAM.
		get { return (AKUZ.Entities.CDA_SECTION_CONSENT_ADDITIONALEXAM)DataObjectAtPath; }
	}
	
	public CdaSectionConsentAdditionalexamForm()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Инициализация контролов редактирования атрибутов.
	/// </summary>
	protected override void CustomInitControls()
	{
		// The date and the received flag are bound as separate attributes, so neither is set from
		// the other.
		DateConsentVCLibDateBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_CONSENT_ADDITIONALEXAM.siaDateConsent);
		Connect(DateConsentVCLibDateBox);
		// The checkbox is bound through its own path and set only by the user, never derived from
		// whether a date is filled in.
		IsConsentReceivedDbcCheckBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_CONSENT_ADDITIONALEXAM.siaIsConsentReceived);
		Connect(IsConsentReceivedDbcCheckBox);
	}

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose( bool disposing )
	{
		// components is null until InitializeComponent runs, hence the check.
		if( disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose( disposing );
	}
}
}
