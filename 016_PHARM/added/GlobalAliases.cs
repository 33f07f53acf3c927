// Added: names that 016's files use for classes held elsewhere, pointed at the one class (DESIGN "One class, one
// name", as 001_AKUZClient/added/GlobalAliases.cs): the field-only dialog base q.DialogFormBase, which the
// App.Forms.* dialogs name without importing q.
global using DialogFormBase = q.DialogFormBase;
