/*
 * Gives typed access to the bitmaps stored in the assembly's resources. One static ResourceManager
 * serves every property, and each getter looks up its image by key on every call and casts it to
 * Bitmap.
 */
namespace SolveLia.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images of the toolbars and menus, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the name of the embedded resource set, or GetObject throws
        /// MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceMan = new ResourceManager("SolveLia.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Each property's key is its own name. If a key is absent from the resource set, GetObject
        /// returns null, and the cast passes that null on.
        /// </summary>
        internal static Bitmap wrench1 { get { return (Bitmap)resourceMan.GetObject("wrench1"); } }
        internal static Bitmap replace21 { get { return (Bitmap)resourceMan.GetObject("replace21"); } }
        internal static Bitmap selection_delete1 { get { return (Bitmap)resourceMan.GetObject("selection_delete1"); } }
        internal static Bitmap media_stop1 { get { return (Bitmap)resourceMan.GetObject("media_stop1"); } }
        internal static Bitmap media_stop_red1 { get { return (Bitmap)resourceMan.GetObject("media_stop_red1"); } }
        internal static Bitmap media_play { get { return (Bitmap)resourceMan.GetObject("media_play"); } }
        internal static Bitmap media_stop_red { get { return (Bitmap)resourceMan.GetObject("media_stop_red"); } }
        internal static Bitmap exit1 { get { return (Bitmap)resourceMan.GetObject("exit1"); } }
        internal static Bitmap window_view { get { return (Bitmap)resourceMan.GetObject("window_view"); } }
        internal static Bitmap windows { get { return (Bitmap)resourceMan.GetObject("windows"); } }
        internal static Bitmap window_split_hor { get { return (Bitmap)resourceMan.GetObject("window_split_hor"); } }
        internal static Bitmap window_split_ver { get { return (Bitmap)resourceMan.GetObject("window_split_ver"); } }
        internal static Bitmap folder_window { get { return (Bitmap)resourceMan.GetObject("folder_window"); } }
    }
}
