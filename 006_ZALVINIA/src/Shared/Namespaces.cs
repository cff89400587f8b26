// Namespaces that files of the app import but that hold no types in the code as it stands;
// declared here so the imports resolve.
namespace Shared.DataModels { internal static class NamespaceMarker { } }
namespace Shared.Extensions { internal static class NamespaceMarker { } }
namespace Shared.Helpers { internal static class NamespaceMarker { } }
namespace Shared.Interfaces { internal static class NamespaceMarker { } }
namespace Shared.Services { internal static class NamespaceMarker { } }
