/*
 * Holds global UI hierarchy paths and three counts. The HierarchyPath fields are set by
 * initializers and end with a slash; the static constructor then sets the RootPanel paths, the
 * same paths without the slash, and the counts 3, 5 and 4.
 */
namespace GUIDefines
{
    public static class UIDefines
    {
        static UIDefines()
        {
            UIRootPanelPath = "/UI Root (2D)/UICamera/Anchor/UIRootPanel";
            UIRootPanelPath3D = "/UI Root (2D)/UICamera3D/Anchor/UIRootPanel";
            TRADITION_BTN_COUNT = 3;
            TAIKO_ICON_COUNT = 5;
            VOS_TRANSFORM_COUNT = 4;
        }

        public static string UIHierarchyPath = "/UI Root (2D)/UICamera/Anchor/UIRootPanel/";
        public static string UIHierarchyPath3D = "/UI Root (2D)/UICamera3D/Anchor/UIRootPanel/";
        public static string UIRootPanelPath;
        public static string UIRootPanelPath3D;


        public static int TRADITION_BTN_COUNT;
        public static int TAIKO_ICON_COUNT;
        public static int VOS_TRANSFORM_COUNT;
    }
}
