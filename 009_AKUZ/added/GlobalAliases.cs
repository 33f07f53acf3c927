// Added: names that 009's files use while two imported namespaces both hold them, pointed at the one 009 means
// (as 001_AKUZClient/added/GlobalAliases.cs): the local configuration of the AKUZ entities (PriteTra.Common and
// AKUZ.Entities both hold a LocalConfiguration; the server's files read the AKUZ one: CurrentPost, Branch, LpuMain).
global using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
