// Added: the second spelling of AKUZDataForm, pointed at the one class (DESIGN "One class, one name":
// PELVETECDataForm is AKUZDataForm).
global using PELVETECDataForm = AKUZ.Client.AKUZDataForm;
