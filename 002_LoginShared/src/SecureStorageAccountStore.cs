/*
 * Persists Xamarin.Auth accounts in Xamarin.Essentials SecureStorage as one JSON list per service
 * id. Both writers read the list through FindAccountsForServiceAsync, merge by Username and write
 * the whole list back. One flag key shared by every service id guards migration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Auth;
using Xamarin.Essentials;
using Newtonsoft.Json;

namespace LoginShared
{
    public class SecureStorageAccountStore
    {
        public static async Task SaveAsync(Xamarin.Auth.Account account, string serviceId)
        {
            var accounts = await FindAccountsForServiceAsync(serviceId);
            // An existing entry with the same Username is dropped before the new one is appended,
            // so the new one replaces it.
            accounts.RemoveAll(a => a.Username == account.Username);
            accounts.Add(account);

            var accountJson = JsonConvert.SerializeObject(accounts);

            await SecureStorage.SetAsync(serviceId, accountJson);
        }

        public static async Task<List<Xamarin.Auth.Account>> FindAccountsForServiceAsync(string serviceId)
        {
            var prefString = await SecureStorage.GetAsync(serviceId);
            List<Xamarin.Auth.Account> accounts;

            // Any exception from deserializing yields an empty list instead of propagating.
            try
            {
                accounts = JsonConvert.DeserializeObject<List<Xamarin.Auth.Account>>(prefString);
            }
            catch
            {
                accounts = new List<Xamarin.Auth.Account>();
            }
            return accounts;
        }

        public static async Task MigrateAllAccountsAsync(string serviceId, IEnumerable<Xamarin.Auth.Account> accountStoreAccounts)
        {
            if (await SecureStorage.GetAsync("XamarinAuthAccountStoreMigrated") == "1")
            {
                return;
            }

            // The flag is written before copying, so later calls return early even if the copy
            // below did not finish.
            await SecureStorage.SetAsync("XamarinAuthAccountStoreMigrated", "1");

            //Now, do the migration
            var accounts = await FindAccountsForServiceAsync(serviceId);

            foreach (var account in accountStoreAccounts)
            {
                // Unlike SaveAsync, stored entries win here. Among incoming duplicates the first
                // is kept, because the list grows as it goes.
                if (!accounts.Any(a => a.Username == account.Username))
                {
                    accounts.Add(account);
                }
            }

            var accountJson = JsonConvert.SerializeObject(accounts);

            await SecureStorage.SetAsync(serviceId, accountJson);
        }
    }
}
