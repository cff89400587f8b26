/*
 * Token refresh contract; LoginManager awaits direct handlers but starts external ones without
 * awaiting.
 */
using System.Threading.Tasks;

namespace LoginShared.Interfaces
{
    public interface ITokenHandler
    {
        Task<LoginResult> RefreshToken(string userName);
    }
}
