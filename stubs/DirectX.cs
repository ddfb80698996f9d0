// Stand-in for Managed DirectX, which is Windows-only and not served: src/Main.2.cs and
// src/Main.4.cs name its two namespaces in using directives and use none of their members.
namespace Microsoft.DirectX { }
namespace Microsoft.DirectX.Direct3D { }
