namespace AKUZ.ServerApp {
    /// <summary>
    /// Класс приложения
    /// </summary>
    public static class App {
        /// <summary>
        /// Application name; a const, so referencing assemblies must be rebuilt after changes.
        /// </summary>
        public const string Name = "AKUZ Server";
    }
}
