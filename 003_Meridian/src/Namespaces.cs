// Namespaces that files of this app import (003, 004, 006, 007) but that hold no types in the
// code as it stands; declared here so the imports resolve.
namespace Meridian.ViewModels { internal static class NamespaceMarker { } }
namespace Meridian.ViewModels.Common { internal static class NamespaceMarker { } }
namespace Meridian.Events { internal static class NamespaceMarker { } }
namespace Meridian.Helpers { internal static class NamespaceMarker { } }
namespace Meridian.CustomObjects { internal static class NamespaceMarker { } }
