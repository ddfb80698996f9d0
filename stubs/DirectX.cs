// Stand-in for Managed DirectX, which is Windows-only and not served: src/Main.ValidateDeleteSearch.cs
// and src/Main.Handlers.cs name its two namespaces in using directives and use none of their members.
namespace Microsoft.DirectX { }
namespace Microsoft.DirectX.Direct3D { }
