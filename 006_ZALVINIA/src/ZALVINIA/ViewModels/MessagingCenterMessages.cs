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
    /// Message asking the platform head to sign the user in with OAuth (MainActivity subscribes
    /// on Globals.DraroroLogin); the counterpart of DoDraroroLogout.
    /// </summary>
    public class DoDraroroLogin
    {
        public string UserName { get; set; }

        public DoDraroroLogin(string userName)
        {
            UserName = userName;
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
