// Namespaces that files of this part import but that hold no types in the code as it stands
// (its own, the SDK's and other libraries' that it never calls); declared here so the imports resolve.
namespace MeridianClassLibrary { internal static class NamespaceMarker { } }
namespace MeridianClassLibrary.Messages { internal static class NamespaceMarker { } }
namespace SDKClassLibrary { internal static class NamespaceMarker { } }
namespace AndroidClassLibrary { internal static class NamespaceMarker { } }
namespace Meridian.Droid.Models { internal static class NamespaceMarker { } }
namespace Com.Sysanex.Location { internal static class NamespaceMarker { } }
namespace Com.Sysanex.Meridian.Auth { internal static class NamespaceMarker { } }
namespace Com.Sysanex.Meridian.Locationsharing.Keys { internal static class NamespaceMarker { } }
namespace Com.Wellevia.Hermosa.Api.Response { internal static class NamespaceMarker { } }
namespace Mkrf.Net.Sourceforge.Zxing4android.View { internal static class NamespaceMarker { } }
namespace Mkrf.Net.Sourceforge.Zxing4android.Client.Result { internal static class NamespaceMarker { } }
namespace XFGloss { internal static class NamespaceMarker { } }
namespace Org.Altbeacon.Beacon { internal static class NamespaceMarker { } }
namespace Org.Apache.Http.Conn { internal static class NamespaceMarker { } }
namespace Android.Systems { internal static class NamespaceMarker { } }
namespace Android.Database { internal static class NamespaceMarker { } }
namespace Android.Support.V7.Widget.Helper { internal static class NamespaceMarker { } }
namespace FFImageLoading.Views { internal static class NamespaceMarker { } }
