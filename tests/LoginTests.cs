using System.Collections.Generic;
using System.Threading.Tasks;
using LoginShared;
using Xunit;

namespace ZALVINIA.Tests
{
    public class LoginTests
    {
        /// <summary>Drives LoginViewModel as the login page does and waits for the manager's verdict.</summary>
        static async Task<(bool success, string error)> Submit(string user, string password)
        {
            var manager = new LoginManager(null, new List<ILoginHandler> { new MockLoginClient("hpeadmin", "admin") });
            var vm = new LoginViewModel(manager) { EmailAddress = user, Password = password };
            var done = new TaskCompletionSource<(bool, string)>();
            vm.DisplayValidLoginPrompt = () => done.TrySetResult((true, null));
            vm.DisplayLoginError = (message, suppress) => done.TrySetResult((false, message));
            vm.SubmitCommand.Execute(null);
            var finished = await Task.WhenAny(done.Task, Task.Delay(10000));
            Assert.Same(done.Task, finished);
            return done.Task.Result;
        }

        [Fact]
        public async Task RightPairSucceedsWrongPasswordAndEmptyFieldFail()
        {
            Assert.Equal((true, (string)null), await Submit("hpeadmin", "admin"));
            Assert.Equal((false, "Username or Password incorrect."), await Submit("hpeadmin", "wrong"));
            Assert.Equal((false, "Username or Password incorrect."), await Submit("hpeadmin", ""));
        }
    }
}
