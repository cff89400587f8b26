// Namespaces that files of the app head import but that hold no types in the code as it stands;
// declared here so the imports resolve (DLToolkit is the flow list view library's, of which
// LoadSessionActivity uses nothing).
namespace Shared.iOS.ViewModels { internal static class NamespaceMarker { } }
namespace DLToolkit { internal static class NamespaceMarker { } }
