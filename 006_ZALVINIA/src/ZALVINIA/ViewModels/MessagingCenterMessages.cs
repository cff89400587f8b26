namespace ZALVINIA.ViewModels
{
    /// <summary>
    /// Message carrying the user name for a sign-out request.
    /// </summary>
    public class DoDraroroLogout
    {
        string userName;
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }
        public DoDraroroLogout(string userName)
        {
            this.UserName = userName;
        }
    }

    /// <summary>
    /// Message carrying a description of an authorization failure.
    /// </summary>
    public class DraroroAuthorizationException
    {
        public string Description { get; set; }
    }

    /// <summary>
    /// Message announcing which user has signed in.
    /// </summary>
    public class DraroroLoggedIn
    {
        string userName;
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }
    }
}
