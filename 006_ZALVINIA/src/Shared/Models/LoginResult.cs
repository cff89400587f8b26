/*
 * Result of a login: the mobile service user, its tag list and a view flag.
 */
using System.Collections.Generic;
using Microsoft.WindowsAzure.MobileServices;

namespace Shared.Models
{
	public class LoginResult
	{
		public MobileServiceUser User { get; set; }

		public IList<string> Tags { get; set; }

		public bool CanView { get; set; }
	}
}
