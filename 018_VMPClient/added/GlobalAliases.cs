// Added: names that 018's files use for classes held elsewhere, pointed at the one class (DESIGN "One class, one
// name", as 001_AKUZClient/added/GlobalAliases.cs): the framework's PriteTra.RequiredAttributeContext, which the
// stage forms name in GetRequiredAttributes without importing PriteTra.
global using RequiredAttributeContext = PriteTra.RequiredAttributeContext;
// The local configuration of the AKUZ entities, which the files name plainly beside both VMP.Entities and
// PriteTra.Common (as in 001's aliases).
global using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
// The WinForms message-box enums that the files' MessageBox.Show calls take, beside PriteTra.Common.UI's (as in 001's aliases).
global using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
global using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
