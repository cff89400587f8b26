using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LoginShared;
using LoginShared.Interfaces;
using Xamarin.Essentials;

namespace ZALVINIA.Droid
{
	/// <summary>
	/// The saved sign-in (LoginShared's ICredentials): one account under the app's identifier in secure
	/// storage, kept through SecureStorageAccountStore, where LanyonLoginClient reads it on the next start.
	/// </summary>
	public class CredentialsService : ICredentials
	{
		Xamarin.Auth.Account Account =>
			Task.Run(() => SecureStorageAccountStore.FindAccountsForServiceAsync(Globals.AppIdentifier)).Result.FirstOrDefault();

		public string UserName => Account?.Username;

		public string Password => Account?.Properties["Password"];

		public void SaveCredentials(string username, string password)
		{
			// One pair: the account saved before is replaced.
			DeleteCredentials();
			var account = new Xamarin.Auth.Account(username, new Dictionary<string, string> { ["Password"] = password });
			Task.Run(() => SecureStorageAccountStore.SaveAsync(account, Globals.AppIdentifier)).Wait();
		}

		public void DeleteCredentials()
		{
			SecureStorage.Remove(Globals.AppIdentifier);
		}
	}
}
