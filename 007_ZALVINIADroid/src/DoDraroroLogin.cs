namespace ZALVINIA.ViewModels
{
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
}
