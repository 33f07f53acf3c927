/*
 * Sets up a two-box data-entry form for a cardiology diagnosis record in one of two modes picked
 * by a context string. The string is matched against items 1 and 2 of the record's CurrentContext
 * choice attribute, and the match sets both captions, binds each link box to its own attribute
 * path and writes that item number back to the record.
 */
using System;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class CdaDgnCardiologyTwoLinkForm: AKUZDataForm
	{
		/// <summary>
		/// The cast requires CurrentContext to be a choice attribute.
		/// </summary>
		private IChoiceAttributeDescription _contextAttrDesc =
			 (IChoiceAttributeDescription)
				   BaseObject.GetObjectDescription( "AKUZ.CDA_DGN_CARDIOLOGY" ).
				   Attributes[ "CurrentContext" ];

		private CDA_DGN_CARDIOLOGY CdaDgnCardiologyTwoLink
		{
			get { return (CDA_DGN_CARDIOLOGY)DataObjectAtPath; }
		}

		public CdaDgnCardiologyTwoLinkForm()
		{
			InitializeComponent();
		}

		public CdaDgnCardiologyTwoLinkForm( String context ): this()
		{
			Context = context;
		}

		protected override void CustomInitControls()
		{
			// If Context matches neither item, the designer captions stay, no data paths are set
			// and CurrentContext is left unchanged.
			if ( Context == _contextAttrDesc.GetItemString( 1 ) )
			{
				Label1.Text = "Клиническая классификация стабильной ИБС:";
				Label2.Text = "Функциональные классы стабильной стенокардии напряжения:";

				FirstVcLibLinkBox.SetDataPath( CDA_DGN_CARDIOLOGY.sipEhrRusPv55htpqoj );
				SecondVCLibLinkBox.SetDataPath( CDA_DGN_CARDIOLOGY.sipEhrRus4oali5hgp3 );

				// Stores the matched item number, so the record agrees with the Context string.
				CdaDgnCardiologyTwoLink.CurrentContext.Value = 1;
			}
			else if ( Context == _contextAttrDesc.GetItemString( 2 ) )
			{
				Label1.Text = "Форма фибрилляции предсердий:";
				Label2.Text = "Вид фибрилляции предсердий:";

				FirstVcLibLinkBox.SetDataPath( CDA_DGN_CARDIOLOGY.sipEhrRusVddb8tehf8 );
				SecondVCLibLinkBox.SetDataPath( CDA_DGN_CARDIOLOGY.sipEhrRus7ov2o2rbi9 );

				CdaDgnCardiologyTwoLink.CurrentContext.Value = 2;
			}

			// Both boxes are connected even when neither branch ran.
			Connect( SecondVCLibLinkBox );
			Connect( FirstVcLibLinkBox );
		}
	}
}
