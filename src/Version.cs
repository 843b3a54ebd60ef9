namespace Writing_Ghost_v2
{
    /// <summary>
    /// The program's shared state: the build's switches, the file format in use and the open
    /// project's properties.
    /// </summary>
    public static class Version
    {
        /// <summary>
        /// Beta builds use fixed paths under C:\Program Files.
        /// </summary>
        public static bool BetaVersion = false;
        /// <summary>
        /// The store is closed, so its menus stay disabled.
        /// </summary>
        public static bool AccessToStore = false;
        public static bool PortableVersion = false;
        /// <summary>
        /// Find uses the editor's own search, which spell check and "All Pages" rest on.
        /// </summary>
        public static bool WGFind = true;
        public static Versions VersionID = Versions.v21;

        public static string ProjectTitle = "Untitled";
        public static string ProjectAuthor = "Anonymous";
        public static string ProjectCopyright = "";
        public static string ProjectDescription = "";
    }
}
