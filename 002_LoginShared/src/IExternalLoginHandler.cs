/*
 * Marks handlers that report outcomes through events, which LoginManager subscribes to rather than
 * awaiting.
 */
using System;

namespace LoginShared
{
    public interface IExternalLoginHandler : ILoginHandler
    {
        event EventHandler<LoginResult> LoginSuccess;

        event EventHandler<LoginResult> LoginFailed;
    }
}
