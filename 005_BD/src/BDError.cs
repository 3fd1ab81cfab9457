namespace BD
{
    /// <summary>
    /// The last database error, shared by the whole program through IDB.Err. Code "1" means the
    /// server refused the user and password; other codes are the server's error number as text,
    /// or codes set by the callers themselves.
    /// </summary>
    public sealed class BDError
    {
        public string Code = string.Empty;
        public string Description = string.Empty;
        public string Sender = string.Empty;
    }
}
