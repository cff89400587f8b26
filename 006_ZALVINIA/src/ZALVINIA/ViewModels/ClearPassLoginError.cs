namespace LoginShared.ClearpassClient
{
    /// <summary>
    /// The error body the ClearPass login server sends with a failed sign-in.
    /// </summary>
    public class ClearPassLoginError
    {
        public string detail { get; set; }
    }
}
