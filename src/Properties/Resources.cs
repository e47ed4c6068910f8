/*
 * Supplies the form's images as static Bitmap properties, each built on every read through one
 * private helper at a fixed size. Designer code assigns them to buttons and to tree expand glyphs,
 * pairing a plain image with its hover variant.
 */
using System.Drawing;

namespace Seltenor.Properties
{
    /// <summary>
    /// The program's images. The artwork is not part of the sources, so each is a blank
    /// placeholder of the size its control shows.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Returns a new bitmap on every call, so two reads of the same property never yield the
        /// same object; each is IDisposable and the caller owns it.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        /// <summary>
        /// Most properties are 16x16 button icons. In pairs such as delete and delete_1, the
        /// designer sets the first as Image and the second as HoverImage.
        /// </summary>
        internal static Bitmap add { get { return Blank(16, 16); } }
        internal static Bitmap add_1 { get { return Blank(16, 16); } }
        internal static Bitmap delete { get { return Blank(16, 16); } }
        internal static Bitmap delete_1 { get { return Blank(16, 16); } }
        internal static Bitmap download { get { return Blank(16, 16); } }
        internal static Bitmap download_1 { get { return Blank(16, 16); } }
        internal static Bitmap export { get { return Blank(16, 16); } }
        internal static Bitmap export_1 { get { return Blank(16, 16); } }
        internal static Bitmap upload2 { get { return Blank(16, 16); } }
        internal static Bitmap upload_11 { get { return Blank(16, 16); } }
        internal static Bitmap analysis { get { return Blank(16, 16); } }
        internal static Bitmap analysis_1 { get { return Blank(16, 16); } }
        internal static Bitmap a_edit { get { return Blank(16, 16); } }
        internal static Bitmap a_edit_2 { get { return Blank(16, 16); } }
        internal static Bitmap a_save_1 { get { return Blank(16, 16); } }
        internal static Bitmap a_save_2 { get { return Blank(16, 16); } }
        internal static Bitmap a_cancel_1 { get { return Blank(16, 16); } }
        internal static Bitmap a_cancel_2 { get { return Blank(16, 16); } }
        /// <summary>
        /// The date tree uses this and the next property as its expand and collapse images, drawn
        /// at an 11x11 button size.
        /// </summary>
        internal static Bitmap OpenopenCopy { get { return Blank(16, 16); } }
        internal static Bitmap CloseCloseCopy { get { return Blank(16, 16); } }
        internal static Bitmap empty { get { return Blank(16, 16); } }
        internal static Bitmap empty1 { get { return Blank(16, 16); } }
        internal static Bitmap Chart_IncreaseWidth { get { return Blank(16, 16); } }
        internal static Bitmap Chart_Reset { get { return Blank(16, 16); } }
        internal static Bitmap Trend1 { get { return Blank(16, 16); } }
        internal static Bitmap Trend2 { get { return Blank(16, 16); } }
        internal static Bitmap save1 { get { return Blank(16, 16); } }
        internal static Bitmap save2 { get { return Blank(16, 16); } }
        internal static Bitmap seltenorN { get { return Blank(16, 16); } }
        internal static Bitmap seltenorP { get { return Blank(16, 16); } }
        /// <summary>
        /// The helper takes width then height, so this one is 158 wide by 43 high.
        /// </summary>
        internal static Bitmap logo { get { return Blank(158, 43); } }
        internal static Bitmap 未标题_1 { get { return Blank(348, 61); } }
        internal static Bitmap Capture { get { return Blank(64, 64); } }
    }
}
