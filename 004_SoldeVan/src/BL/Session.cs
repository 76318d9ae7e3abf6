namespace SoldeVan.BL
{
    /// <summary>
    /// The signed-in session. Statik.GirisYap fills it at sign-in.
    /// </summary>
    public static class SessionInfo
    {
        public static string UserName { get; set; } = string.Empty;
    }

    /// <summary>
    /// The session under the name the screens use; it reads SessionInfo.
    /// </summary>
    public static class CurrentSession
    {
        public static string UserName
        {
            get { return SessionInfo.UserName; }
        }
    }
}
