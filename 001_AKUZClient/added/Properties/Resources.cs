// Added (001 ships no Properties/Resources): the pictures and sounds of the AKUZ client's windows, under the names
// the designers use. The pictures themselves were not shipped: added/Resources/pictures holds plain drawn ones
// (a coloured square per name, a light fill for the form backgrounds), built into
// AKUZ.Client.Properties.Resources.resources from the .resx beside it with Mono's resgen.
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace AKUZ.Client.Properties
{
	/// <summary>
	/// The pictures and sounds of the AKUZ client's windows (added/Resources/AKUZ.Client.Properties.Resources.resx).
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// Stays null until the ResourceManager property is first read. After that it holds the one
		/// manager that every getter in this class shares.
		/// </summary>
		private static ResourceManager resourceManager;

		/// <summary>
		/// Every picture, icon, sound and byte getter below reads through this property. All of
		/// them therefore share one manager, and the first getter that runs creates it.
		/// </summary>
		internal static ResourceManager ResourceManager
		{
			// The ?? creates the manager only while the field is null, then stores it and returns
			// it unchanged on every later read. The base name points at the embedded
			// AKUZ.Client.Properties.Resources.resources in the assembly that holds this class. If
			// that resource is not embedded there, creating the manager still succeeds, but the
			// first lookup throws MissingManifestResourceException.
			get { return resourceManager ?? (resourceManager = new ResourceManager("AKUZ.Client.Properties.Resources", typeof(Resources).Assembly)); }
		}

		/// <summary>
		/// Null by default, which makes each lookup use the thread's current UI culture. Once set,
		/// every getter asks for that culture first and falls back through its parent cultures to
		/// the neutral resources when an entry is not localized.
		/// </summary>
		internal static CultureInfo Culture { get; set; }

		internal static Bitmap Add1
		{
			// All the Bitmap getters follow this shape. GetObject returns null for a name it
			// cannot find, and casting null gives null, so a missing entry reaches the form as a
			// null image rather than an error. An entry stored as something other than a Bitmap
			// makes the cast throw InvalidCastException.
			get { return (Bitmap)ResourceManager.GetObject("Add1", Culture); }
		}

		internal static Bitmap AddEpicrisis
		{
			get { return (Bitmap)ResourceManager.GetObject("AddEpicrisis", Culture); }
		}

		internal static Bitmap AddFacts
		{
			get { return (Bitmap)ResourceManager.GetObject("AddFacts", Culture); }
		}

		internal static Bitmap AddFunnel
		{
			get { return (Bitmap)ResourceManager.GetObject("AddFunnel", Culture); }
		}

		internal static Bitmap AddMedicaments
		{
			get { return (Bitmap)ResourceManager.GetObject("AddMedicaments", Culture); }
		}

		internal static Bitmap AddPatientDataForm_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("AddPatientDataForm_16x16", Culture); }
		}

		internal static Bitmap AddRouteToDepartment_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("AddRouteToDepartment_16x16", Culture); }
		}

		internal static Bitmap AddScheduleItem
		{
			get { return (Bitmap)ResourceManager.GetObject("AddScheduleItem", Culture); }
		}

		internal static Bitmap AddSource
		{
			get { return (Bitmap)ResourceManager.GetObject("AddSource", Culture); }
		}

		internal static Bitmap Alert_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("Alert_16x16", Culture); }
		}

		/// <summary>
		/// The cast here is to Icon, so the .resx entry under this name must be stored as an icon.
		/// A bitmap stored under the same name would throw InvalidCastException on this read.
		/// </summary>
		internal static Icon Annotate_Warning
		{
			get { return (Icon)ResourceManager.GetObject("Annotate_Warning", Culture); }
		}

		internal static Bitmap BC
		{
			get { return (Bitmap)ResourceManager.GetObject("BC", Culture); }
		}

		internal static Bitmap BloodTest_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("BloodTest_16x16", Culture); }
		}

		internal static Bitmap CNPresent_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("CNPresent_16x16", Culture); }
		}

		internal static Bitmap CallPatient
		{
			get { return (Bitmap)ResourceManager.GetObject("CallPatient", Culture); }
		}

		internal static Bitmap Chat
		{
			get { return (Bitmap)ResourceManager.GetObject("Chat", Culture); }
		}

		internal static Bitmap CloseProtocol
		{
			get { return (Bitmap)ResourceManager.GetObject("CloseProtocol", Culture); }
		}

		internal static Bitmap CloseTr
		{
			get { return (Bitmap)ResourceManager.GetObject("CloseTr", Culture); }
		}

		internal static Bitmap CreateDirectionToAnotherLPU_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("CreateDirectionToAnotherLPU_16x16", Culture); }
		}

		internal static Bitmap CreateOperationRoute_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("CreateOperationRoute_16x16", Culture); }
		}

		internal static Bitmap CustomActionsEditor_5850
		{
			get { return (Bitmap)ResourceManager.GetObject("CustomActionsEditor_5850", Culture); }
		}

		/// <summary>
		/// Names are matched case-sensitively, since the manager's IgnoreCase is left false.
		/// "DELETE", "delete1", "delete2" and "delete_16" are four separate entries, and renaming
		/// one entry's case in the .resx would make its getter return null.
		/// </summary>
		internal static Bitmap DELETE
		{
			get { return (Bitmap)ResourceManager.GetObject("DELETE", Culture); }
		}

		internal static Bitmap DeletePatientEvent
		{
			get { return (Bitmap)ResourceManager.GetObject("DeletePatientEvent", Culture); }
		}

		internal static Bitmap DocumentHS
		{
			get { return (Bitmap)ResourceManager.GetObject("DocumentHS", Culture); }
		}

		internal static Bitmap EditItemDataForm_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("EditItemDataForm_16x16", Culture); }
		}

		internal static Bitmap EditPatientDataForm_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("EditPatientDataForm_16x16", Culture); }
		}

		internal static Bitmap EditRoute_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("EditRoute_16x16", Culture); }
		}

		internal static Bitmap EpicrisisWizard
		{
			get { return (Bitmap)ResourceManager.GetObject("EpicrisisWizard", Culture); }
		}

		internal static Bitmap ExcludeServiceFromCalculation
		{
			get { return (Bitmap)ResourceManager.GetObject("ExcludeServiceFromCalculation", Culture); }
		}

		/// <summary>
		/// Frame_16 through Frame_19 are four fixed keys. Nothing builds the suffix from a number,
		/// so a new frame needs both its own getter and its own entry.
		/// </summary>
		internal static Bitmap Frame_16
		{
			get { return (Bitmap)ResourceManager.GetObject("Frame_16", Culture); }
		}

		internal static Bitmap Frame_17
		{
			get { return (Bitmap)ResourceManager.GetObject("Frame_17", Culture); }
		}

		internal static Bitmap Frame_18
		{
			get { return (Bitmap)ResourceManager.GetObject("Frame_18", Culture); }
		}

		internal static Bitmap Frame_19
		{
			get { return (Bitmap)ResourceManager.GetObject("Frame_19", Culture); }
		}

		internal static Bitmap GroupReports
		{
			get { return (Bitmap)ResourceManager.GetObject("GroupReports", Culture); }
		}

		internal static Bitmap Help
		{
			// A Bitmap entry, distinct from the Icon entry read by HelpIco. Each name can hold
			// only one stored type, so the two cannot share a key.
			get { return (Bitmap)ResourceManager.GetObject("Help", Culture); }
		}

		/// <summary>The sound of a new hot task (HotTasksForm plays it).</summary>
		internal static UnmanagedMemoryStream HotTask
		{
			// GetStream returns the embedded sound as an UnmanagedMemoryStream, or null when no
			// entry has this name. It throws InvalidOperationException when the entry exists but
			// is not stored as a stream, for example if a sound was added as a byte array.
			get { return ResourceManager.GetStream("HotTask", Culture); }
		}

		internal static UnmanagedMemoryStream Informer
		{
			// Read the same way as HotTask. The entry must be a stream resource, and the getter
			// yields null if the name is absent.
			get { return ResourceManager.GetStream("Informer", Culture); }
		}

		internal static Bitmap JoinDocImg
		{
			get { return (Bitmap)ResourceManager.GetObject("JoinDocImg", Culture); }
		}

		internal static Icon NegativeAckMessage
		{
			get { return (Icon)ResourceManager.GetObject("NegativeAckMessage", Culture); }
		}

		internal static Bitmap NewConsilium
		{
			get { return (Bitmap)ResourceManager.GetObject("NewConsilium", Culture); }
		}

		internal static Bitmap NewService
		{
			get { return (Bitmap)ResourceManager.GetObject("NewService", Culture); }
		}

		internal static Bitmap Notes
		{
			get { return (Bitmap)ResourceManager.GetObject("Notes", Culture); }
		}

		internal static Bitmap PatientScheduled
		{
			get { return (Bitmap)ResourceManager.GetObject("PatientScheduled", Culture); }
		}

		/// <summary>
		/// One of the Icon entries mixed among the bitmaps. The getter's cast, not the name,
		/// decides which stored type the .resx must hold.
		/// </summary>
		internal static Icon PhoneRed
		{
			get { return (Icon)ResourceManager.GetObject("PhoneRed", Culture); }
		}

		internal static Bitmap PolyclinicList_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("PolyclinicList_16x16", Culture); }
		}

		internal static Icon PositiveAckMessage
		{
			get { return (Icon)ResourceManager.GetObject("PositiveAckMessage", Culture); }
		}

		internal static Bitmap PrintHS
		{
			get { return (Bitmap)ResourceManager.GetObject("PrintHS", Culture); }
		}

		internal static Bitmap PrintPatientDataForms_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("PrintPatientDataForms_16x16", Culture); }
		}

		internal static Bitmap PrintWinUI
		{
			get { return (Bitmap)ResourceManager.GetObject("PrintWinUI", Culture); }
		}

		internal static Icon Printing
		{
			get { return (Icon)ResourceManager.GetObject("Printing", Culture); }
		}

		/// <summary>The sample picture as file bytes (the forms write it to a file: PatientForm, WorkerForm, BranchForm).</summary>
		internal static byte[] SamplePicture
		{
			// The cast is to byte[], so this entry holds the file's raw bytes rather than a
			// decoded picture. Callers that write it to disk get exactly the stored bytes, and a
			// Bitmap stored under this name would fail the cast.
			get { return (byte[])ResourceManager.GetObject("SamplePicture", Culture); }
		}

		internal static Bitmap SelectedUsersFactsAnamnesis
		{
			get { return (Bitmap)ResourceManager.GetObject("SelectedUsersFactsAnamnesis", Culture); }
		}

		internal static Bitmap ViewAnamnesis
		{
			get { return (Bitmap)ResourceManager.GetObject("ViewAnamnesis", Culture); }
		}

		internal static Bitmap ViewItemDataForm_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("ViewItemDataForm_16x16", Culture); }
		}

		internal static Bitmap WRN
		{
			get { return (Bitmap)ResourceManager.GetObject("WRN", Culture); }
		}

		internal static Icon Warn_small_icon
		{
			get { return (Icon)ResourceManager.GetObject("Warn_small_icon", Culture); }
		}

		internal static Bitmap Warning16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("Warning16x16", Culture); }
		}

		/// <summary>
		/// The leading underscore belongs to the key string as well as to the property. The .resx
		/// entry must be named "_1leftarrow", and "1leftarrow" would not be found.
		/// </summary>
		internal static Bitmap _1leftarrow
		{
			get { return (Bitmap)ResourceManager.GetObject("_1leftarrow", Culture); }
		}

		internal static Bitmap _1rightarrow
		{
			get { return (Bitmap)ResourceManager.GetObject("_1rightarrow", Culture); }
		}

		internal static Bitmap about2
		{
			get { return (Bitmap)ResourceManager.GetObject("about2", Culture); }
		}

		/// <summary>
		/// Lowercase "add" is its own key, apart from "Add1", "new_add" and "plus". A lookup
		/// differing only in case returns null.
		/// </summary>
		internal static Bitmap add
		{
			get { return (Bitmap)ResourceManager.GetObject("add", Culture); }
		}

		internal static Bitmap add_hosp
		{
			get { return (Bitmap)ResourceManager.GetObject("add_hosp", Culture); }
		}

		internal static Bitmap alertButton
		{
			get { return (Bitmap)ResourceManager.GetObject("alertButton", Culture); }
		}

		internal static Bitmap baby_16
		{
			get { return (Bitmap)ResourceManager.GetObject("baby_16", Culture); }
		}

		internal static Bitmap blueCDAFormFon
		{
			get { return (Bitmap)ResourceManager.GetObject("blueCDAFormFon", Culture); }
		}

		internal static Bitmap bookmark_edit
		{
			get { return (Bitmap)ResourceManager.GetObject("bookmark_edit", Culture); }
		}

		internal static Bitmap cam
		{
			get { return (Bitmap)ResourceManager.GetObject("cam", Culture); }
		}

		internal static Bitmap chart
		{
			get { return (Bitmap)ResourceManager.GetObject("chart", Culture); }
		}

		internal static Bitmap chevron_down
		{
			get { return (Bitmap)ResourceManager.GetObject("chevron_down", Culture); }
		}

		internal static Bitmap chevron_up
		{
			get { return (Bitmap)ResourceManager.GetObject("chevron_up", Culture); }
		}

		internal static Bitmap collapsed
		{
			get { return (Bitmap)ResourceManager.GetObject("collapsed", Culture); }
		}

		internal static Bitmap come_enable_new
		{
			get { return (Bitmap)ResourceManager.GetObject("come_enable_new", Culture); }
		}

		internal static Bitmap create_new_16
		{
			get { return (Bitmap)ResourceManager.GetObject("create_new_16", Culture); }
		}

		internal static Bitmap delete1
		{
			get { return (Bitmap)ResourceManager.GetObject("delete1", Culture); }
		}

		internal static Bitmap delete2
		{
			get { return (Bitmap)ResourceManager.GetObject("delete2", Culture); }
		}

		internal static Bitmap delete_16
		{
			get { return (Bitmap)ResourceManager.GetObject("delete_16", Culture); }
		}

		internal static Bitmap disableNet
		{
			get { return (Bitmap)ResourceManager.GetObject("disableNet", Culture); }
		}

		internal static Bitmap dots_16
		{
			get { return (Bitmap)ResourceManager.GetObject("dots_16", Culture); }
		}

		internal static Bitmap down
		{
			get { return (Bitmap)ResourceManager.GetObject("down", Culture); }
		}

		internal static Bitmap draw
		{
			get { return (Bitmap)ResourceManager.GetObject("draw", Culture); }
		}

		internal static Bitmap edit1
		{
			get { return (Bitmap)ResourceManager.GetObject("edit1", Culture); }
		}

		internal static Bitmap edit_16
		{
			get { return (Bitmap)ResourceManager.GetObject("edit_16", Culture); }
		}

		internal static Bitmap enableNet
		{
			get { return (Bitmap)ResourceManager.GetObject("enableNet", Culture); }
		}

		internal static Bitmap expanded
		{
			get { return (Bitmap)ResourceManager.GetObject("expanded", Culture); }
		}

		internal static Bitmap files_image
		{
			get { return (Bitmap)ResourceManager.GetObject("files_image", Culture); }
		}

		internal static Bitmap find_16
		{
			get { return (Bitmap)ResourceManager.GetObject("find_16", Culture); }
		}

		internal static Bitmap formFon
		{
			get { return (Bitmap)ResourceManager.GetObject("formFon", Culture); }
		}

		internal static Bitmap green_info
		{
			get { return (Bitmap)ResourceManager.GetObject("green_info", Culture); }
		}

		internal static Bitmap id_card1
		{
			get { return (Bitmap)ResourceManager.GetObject("id_card1", Culture); }
		}

		internal static Bitmap iemk
		{
			get { return (Bitmap)ResourceManager.GetObject("iemk", Culture); }
		}

		internal static Bitmap lanletia
		{
			get { return (Bitmap)ResourceManager.GetObject("lanletia", Culture); }
		}

		internal static Bitmap listicon
		{
			get { return (Bitmap)ResourceManager.GetObject("listicon", Culture); }
		}

		internal static Bitmap new_add
		{
			get { return (Bitmap)ResourceManager.GetObject("new_add", Culture); }
		}

		internal static Bitmap off_16
		{
			get { return (Bitmap)ResourceManager.GetObject("off_16", Culture); }
		}

		internal static Bitmap ok
		{
			get { return (Bitmap)ResourceManager.GetObject("ok", Culture); }
		}

		internal static Bitmap on_16
		{
			get { return (Bitmap)ResourceManager.GetObject("on_16", Culture); }
		}

		/// <summary>
		/// "on_16_green" and "on_16" are separate keys. Lookup matches the whole name, not a
		/// prefix, so one never stands in for the other.
		/// </summary>
		internal static Bitmap on_16_green
		{
			get { return (Bitmap)ResourceManager.GetObject("on_16_green", Culture); }
		}

		internal static Bitmap personal
		{
			get { return (Bitmap)ResourceManager.GetObject("personal", Culture); }
		}

		internal static Bitmap play
		{
			get { return (Bitmap)ResourceManager.GetObject("play", Culture); }
		}

		internal static Bitmap plus
		{
			get { return (Bitmap)ResourceManager.GetObject("plus", Culture); }
		}

		internal static Bitmap portavita
		{
			get { return (Bitmap)ResourceManager.GetObject("portavita", Culture); }
		}

		internal static Bitmap printNew
		{
			get { return (Bitmap)ResourceManager.GetObject("printNew", Culture); }
		}

		internal static Bitmap printToDayEx
		{
			get { return (Bitmap)ResourceManager.GetObject("printToDayEx", Culture); }
		}

		internal static Bitmap record
		{
			get { return (Bitmap)ResourceManager.GetObject("record", Culture); }
		}

		internal static Bitmap refresh_16
		{
			get { return (Bitmap)ResourceManager.GetObject("refresh_16", Culture); }
		}

		internal static Bitmap reload
		{
			get { return (Bitmap)ResourceManager.GetObject("reload", Culture); }
		}

		internal static Bitmap reload2
		{
			get { return (Bitmap)ResourceManager.GetObject("reload2", Culture); }
		}

		internal static Bitmap resize
		{
			get { return (Bitmap)ResourceManager.GetObject("resize", Culture); }
		}

		internal static Bitmap saveHS
		{
			get { return (Bitmap)ResourceManager.GetObject("saveHS", Culture); }
		}

		/// <summary>
		/// Lowercase and cast to Icon. The entry under "signed" must therefore be an icon, while
		/// the Bitmap getters around it expect bitmaps.
		/// </summary>
		internal static Icon signed
		{
			get { return (Icon)ResourceManager.GetObject("signed", Culture); }
		}

		internal static Bitmap stop
		{
			get { return (Bitmap)ResourceManager.GetObject("stop", Culture); }
		}

		internal static Bitmap user11
		{
			get { return (Bitmap)ResourceManager.GetObject("user11", Culture); }
		}

		internal static Bitmap viewmag_minus
		{
			get { return (Bitmap)ResourceManager.GetObject("viewmag_minus", Culture); }
		}

		internal static Bitmap viewmag_plus
		{
			get { return (Bitmap)ResourceManager.GetObject("viewmag_plus", Culture); }
		}

		internal static Bitmap warning_115257
		{
			get { return (Bitmap)ResourceManager.GetObject("warning_115257", Culture); }
		}

		internal static Bitmap word
		{
			get { return (Bitmap)ResourceManager.GetObject("word", Culture); }
		}

		internal static Bitmap Address
		{
			get { return (Bitmap)ResourceManager.GetObject("Address", Culture); }
		}

		internal static Bitmap ArrowHarness
		{
			get { return (Bitmap)ResourceManager.GetObject("ArrowHarness", Culture); }
		}

		internal static Bitmap ArrowRefreshSmall
		{
			get { return (Bitmap)ResourceManager.GetObject("ArrowRefreshSmall", Culture); }
		}

		internal static Bitmap BHeartGreen
		{
			get { return (Bitmap)ResourceManager.GetObject("BHeartGreen", Culture); }
		}

		internal static Bitmap BreastFeed
		{
			get { return (Bitmap)ResourceManager.GetObject("BreastFeed", Culture); }
		}

		internal static Bitmap CancelError
		{
			get { return (Bitmap)ResourceManager.GetObject("CancelError", Culture); }
		}

		internal static Bitmap CaseAccept
		{
			get { return (Bitmap)ResourceManager.GetObject("CaseAccept", Culture); }
		}

		internal static Bitmap Command
		{
			get { return (Bitmap)ResourceManager.GetObject("Command", Culture); }
		}

		internal static Bitmap CommentAdd
		{
			get { return (Bitmap)ResourceManager.GetObject("CommentAdd", Culture); }
		}

		internal static Bitmap DeleteException
		{
			get { return (Bitmap)ResourceManager.GetObject("DeleteException", Culture); }
		}

		internal static Bitmap DigiSign
		{
			get { return (Bitmap)ResourceManager.GetObject("DigiSign", Culture); }
		}

		internal static Bitmap HospitalizeGreen
		{
			get { return (Bitmap)ResourceManager.GetObject("HospitalizeGreen", Culture); }
		}

		internal static Bitmap MinusRed
		{
			get { return (Bitmap)ResourceManager.GetObject("MinusRed", Culture); }
		}

		internal static Bitmap MultyGraphes
		{
			get { return (Bitmap)ResourceManager.GetObject("MultyGraphes", Culture); }
		}

		internal static Bitmap OpenBook
		{
			get { return (Bitmap)ResourceManager.GetObject("OpenBook", Culture); }
		}

		internal static Bitmap PersonIn
		{
			get { return (Bitmap)ResourceManager.GetObject("PersonIn", Culture); }
		}

		internal static Bitmap PlusGreen
		{
			get { return (Bitmap)ResourceManager.GetObject("PlusGreen", Culture); }
		}

		internal static Bitmap PrinterDocument16
		{
			get { return (Bitmap)ResourceManager.GetObject("PrinterDocument16", Culture); }
		}

		internal static Bitmap ProcessesSettings
		{
			get { return (Bitmap)ResourceManager.GetObject("ProcessesSettings", Culture); }
		}

		internal static Bitmap RefreshBlue
		{
			get { return (Bitmap)ResourceManager.GetObject("RefreshBlue", Culture); }
		}

		internal static Bitmap RefreshGreen
		{
			get { return (Bitmap)ResourceManager.GetObject("RefreshGreen", Culture); }
		}

		internal static Bitmap RefreshRed
		{
			get { return (Bitmap)ResourceManager.GetObject("RefreshRed", Culture); }
		}

		internal static Bitmap SendMail
		{
			get { return (Bitmap)ResourceManager.GetObject("SendMail", Culture); }
		}

		internal static Bitmap eraser16
		{
			get { return (Bitmap)ResourceManager.GetObject("eraser16", Culture); }
		}

		internal static Bitmap icoFertility
		{
			get { return (Bitmap)ResourceManager.GetObject("icoFertility", Culture); }
		}

		internal static Bitmap icoiconsweets308
		{
			get { return (Bitmap)ResourceManager.GetObject("icoiconsweets308", Culture); }
		}

		internal static Bitmap notesCorrection
		{
			get { return (Bitmap)ResourceManager.GetObject("notesCorrection", Culture); }
		}

		internal static Bitmap notesOk
		{
			get { return (Bitmap)ResourceManager.GetObject("notesOk", Culture); }
		}

		internal static Bitmap notesWhistle
		{
			get { return (Bitmap)ResourceManager.GetObject("notesWhistle", Culture); }
		}

		internal static Bitmap smallStello
		{
			get { return (Bitmap)ResourceManager.GetObject("smallStello", Culture); }
		}

		internal static Bitmap лого_01
		{
			// The key is the Cyrillic name exactly as written. Names are compared character by
			// character, so the .resx entry must use the same characters and the same case.
			get { return (Bitmap)ResourceManager.GetObject("лого_01", Culture); }
		}

		internal static Bitmap notificationPNG
		{
			get { return (Bitmap)ResourceManager.GetObject("notificationPNG", Culture); }
		}

		internal static Bitmap СancelReferral
		{
			// The first letter of this key string is the Cyrillic С, not the Latin C used by the
			// other keys. Only an entry whose name starts with that same character is found, and a
			// Latin-spelled entry would leave this getter returning null.
			get { return (Bitmap)ResourceManager.GetObject("СancelReferral", Culture); }
		}

		internal static Bitmap ok3
		{
			get { return (Bitmap)ResourceManager.GetObject("ok3", Culture); }
		}

		internal static Bitmap Записать
		{
			// A Cyrillic key, as are Повторить and Удалить below. Each is looked up with exactly
			// the characters shown, so a transliterated .resx name would not match.
			get { return (Bitmap)ResourceManager.GetObject("Записать", Culture); }
		}

		internal static Bitmap Повторить
		{
			get { return (Bitmap)ResourceManager.GetObject("Повторить", Culture); }
		}

		internal static Bitmap Удалить
		{
			get { return (Bitmap)ResourceManager.GetObject("Удалить", Culture); }
		}

		internal static Bitmap Contraindications
		{
			get { return (Bitmap)ResourceManager.GetObject("Contraindications", Culture); }
		}

		internal static Bitmap Restrictions
		{
			get { return (Bitmap)ResourceManager.GetObject("Restrictions", Culture); }
		}

		internal static Bitmap Dosa
		{
			get { return (Bitmap)ResourceManager.GetObject("Dosa", Culture); }
		}

		internal static Bitmap SideEffects
		{
			get { return (Bitmap)ResourceManager.GetObject("SideEffects", Culture); }
		}

		internal static Bitmap Degenerate_Document
		{
			get { return (Bitmap)ResourceManager.GetObject("Degenerate_Document", Culture); }
		}

		internal static Bitmap Embryo
		{
			get { return (Bitmap)ResourceManager.GetObject("Embryo", Culture); }
		}

		internal static Icon access
		{
			// Lowercase Icon key. Like every getter here, it returns null when the name is missing
			// and throws InvalidCastException when the stored entry is not an icon.
			get { return (Icon)ResourceManager.GetObject("access", Culture); }
		}

		internal static Icon HelpIco
		{
			// The Icon counterpart of the Help bitmap, under its own key. It is read through the
			// same shared manager and Culture as every other getter, so setting Culture affects it
			// too.
			get { return (Icon)ResourceManager.GetObject("HelpIco", Culture); }
		}
	}
}
