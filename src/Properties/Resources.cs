// The program's images (Properties.Resources) are missing: each is a blank placeholder bitmap.
using System.Drawing;

namespace Scales_Cloud.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// Each call builds a new 32 by 32 bitmap, so every property read returns a separate Bitmap
        /// that the caller owns; two reads never share an instance.
        /// </summary>
        static Bitmap Blank() => new Bitmap(32, 32);

        /// <summary>
        /// Every property below calls Blank, so all thirteen images have the same size and content.
        /// </summary>
        internal static Bitmap Add => Blank();
        internal static Bitmap Del => Blank();
        internal static Bitmap Edit => Blank();
        internal static Bitmap Properties => Blank();
        internal static Bitmap SM880 => Blank();
        internal static Bitmap Sales => Blank();
        internal static Bitmap Scales_Cloud => Blank();
        internal static Bitmap backup_restore64 => Blank();
        internal static Bitmap delete_2 => Blank();
        internal static Bitmap folder => Blank();
        internal static Bitmap refresh => Blank();
        internal static Bitmap save_diskette_floppy_disk => Blank();
        internal static Bitmap tick => Blank();
    }
}
