// Stand-in for the DevExpress WinForms library, which can't be had here: nothing of these
// namespaces is used; this keeps the namespaces that the label designer's files name in using
// directives (BarcodeTool.cs, QrcodeTool.cs, QrcodeShape.cs, CustomDiagramCommands.cs,
// DesignerCommands.cs).
namespace DevExpress.Diagram.Core.Layout.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.Diagram.Core.LayoutBase { internal static class NamespaceAnchor { } }
namespace DevExpress.Diagram.Core.Routing.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.Diagram.Core.Serialization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraDiagram.Api { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraDiagram.Base { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraDiagram.Extensions { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraDiagram.Handles { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraDiagram.Items { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraDiagram.Layouts { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraDiagram.Printing { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraDiagram.Shapes { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraDiagram.Tools { internal static class NamespaceAnchor { } }
