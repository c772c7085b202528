// Stands in for Mono.Android namespaces that the apps only import with using directives and call
// nothing from: one internal marker type each, so that the directives resolve.
namespace Java.Interop { internal static class NamespaceMarker { } }
namespace Java.Security { internal static class NamespaceMarker { } }
namespace Java.Lang.Reflect { internal static class NamespaceMarker { } }
namespace Java.Nio.Charset { internal static class NamespaceMarker { } }
namespace Android.Database { internal static class NamespaceMarker { } }
namespace Org.Apache.Http.Params { internal static class NamespaceMarker { } }
namespace Org.Apache.Http.Client.Methods { internal static class NamespaceMarker { } }
namespace Org.Apache.Http.Protocol { internal static class NamespaceMarker { } }
namespace Org.Apache.Http.Impl.Client { internal static class NamespaceMarker { } }
