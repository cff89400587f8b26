// Stand-in for Plugin.Permissions' Android side (PermissionsImplementation, to which the activity
// passes the answers to its permission requests): the answers are typed Array so that this
// Forms-side stand-in needs no Android type. Every permission is granted here, so none is waited on.
using System;

namespace Plugin.Permissions
{
    public class PermissionsImplementation
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Array grantResults) { }
    }
}
